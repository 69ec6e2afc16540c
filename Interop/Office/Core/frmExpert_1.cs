/*
 * A calculation form for a cylindrical gear pair that keeps one Transmission in Trans. The
 * calculate handler parses every input, stores the two materials in the shared aDeFine.gMat1 and
 * gMat2, and fills Trans. It then runs CalX, CalT, CalLoad and CalStrength in that order and lists
 * the results. The KA, arrangement, ZR and YSg dialogs write their choices straight into Trans.
 * The calculate handler never sets those fields, so the choices stay in Trans across calculations.
 */
using System;
using System.Windows.Forms;

namespace Interop.Office.Core
{
    /// <summary>
    /// 渐开线圆柱齿轮（直齿、斜齿）设计计算：几何尺寸、公差、载荷与强度校核
    /// </summary>
    internal partial class frmExpert_1 : Form
    {
        /// <summary>
        /// One instance lives as long as the form, so each calculation starts from the values left
        /// by the previous one and by the dialogs.
        /// </summary>
        internal Transmission Trans = new Transmission();

        internal frmExpert_1()
        {
            InitializeComponent();
        }

        private void frmExpert_1_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent has built the controls, so every text and combo-box
            // item is converted, but only under a Traditional Chinese UI culture.
            StringOperate.Big5Convert(this);
        }

        /// <summary>
        /// 读入界面参数到 Trans，计算几何尺寸、载荷与强度并显示结果
        /// </summary>
        internal void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                // Every entry is parsed in the current culture before Trans is touched, so a text
                // that is not a number stops the click with Trans unchanged.
                Material mat1 = new Material { Hlimt = Convert.ToDouble(txtHlim1.Text), Flimt = Convert.ToDouble(txtFlim1.Text) };
                Material mat2 = new Material { Hlimt = Convert.ToDouble(txtHlim2.Text), Flimt = Convert.ToDouble(txtFlim2.Text) };
                double m = Convert.ToDouble(cmbM.Text), a = Convert.ToDouble(cmbA.Text), b = Convert.ToDouble(cmbB.Text);
                double x1 = Convert.ToDouble(txtX1.Text), x2 = Convert.ToDouble(txtX2.Text);
                double ha = Convert.ToDouble(cmbHa.Text), c = Convert.ToDouble(cmbHc.Text), pf = Convert.ToDouble(cmbFillet.Text);
                double b1 = Convert.ToDouble(txtB1.Text), b2 = Convert.ToDouble(txtB2.Text);
                double aw = Convert.ToDouble(txtAw.Text), i = Convert.ToDouble(txtI.Text);
                double p1 = Convert.ToDouble(txtP1.Text), n1 = Convert.ToDouble(txtN1.Text);
                float eff = Convert.ToSingle(txtE.Text);
                double life = Convert.ToDouble(txtLife.Text);
                short t1 = Convert.ToInt16(cmbT1.Text), t2 = Convert.ToInt16(cmbT2.Text), t3 = Convert.ToInt16(cmbT3.Text);

                aDeFine.gMat1 = mat1;
                aDeFine.gMat2 = mat2;
                // The first list entry gives 1; with nothing selected the index is -1 and CalType
                // becomes 0.
                Trans.CalType = (byte)(cmbCalType.SelectedIndex + 1);
                // True only for the first entry; no selection gives false.
                Trans.Type = cmbType.SelectedIndex == 0;
                Trans.Z1 = (double)numZ1.Value;
                Trans.Z2 = (double)numZ2.Value;
                Trans.M = m;
                Trans.A = a;
                Trans.B = b;
                // False only for the exact text "左旋"; any other text, empty included, counts as
                // right-handed.
                Trans.Dir = cmbDir.Text != "左旋";
                Trans.Hc = ha;
                Trans.C = c;
                Trans.Pfp = pf;
                Trans.X1 = x1;
                Trans.X2 = x2;
                // At this point Trans holds this click's tooth data and shift coefficients, but
                // still the widths, centre distance, ratio, power and grades of the previous
                // calculation.
                Trans.CalX(true);
                Trans.B1 = b1;
                Trans.B2 = b2;
                Trans.Aw = aw;
                Trans.i = i;
                Trans.P1 = p1;
                Trans.N1 = n1;
                Trans.E = eff;
                Trans.Life = life;
                Trans.T1 = t1;
                Trans.T2 = t2;
                Trans.T3 = t3;
                // CalT may change the tooth counts, so the loads follow it and the strength is checked again with them.
                Trans.CalT();
                Trans.CalLoad();
                Trans.CalStrength();
                ShowResult();
            }
            catch (Exception ex)
            {
                // Catches both parse and calculation errors; an error raised from the fields set
                // at 393 onward leaves Trans partly updated.
                StringOperate.Alert(ex.Message);
            }
        }

        private void ShowResult()
        {
            gear g1 = Trans.G1, g2 = Trans.G2;
            // BeginUpdate and EndUpdate let the view redraw once for all the rows instead of once
            // per row.
            lvResult.BeginUpdate();
            lvResult.Items.Clear();
            Row("齿数 z", g1.z, g2.z);
            Row("模数 m (mm)", g1.m, g2.m);
            Row("变位系数 x", g1.x, g2.x);
            // Gear lengths are multiplied by 1000 to give the millimetres named in the captions.
            Row("分度圆直径 d (mm)", g1.Dn * 1000, g2.Dn * 1000);
            Row("齿顶圆直径 da (mm)", g1.Da * 1000, g2.Da * 1000);
            Row("齿根圆直径 df (mm)", g1.Df * 1000, g2.Df * 1000);
            Row("基圆直径 db (mm)", g1.Db * 1000, g2.Db * 1000);
            Row("齿顶高 ha (mm)", g1.Ha * 1000, g2.Ha * 1000);
            Row("齿根高 hf (mm)", g1.Hf * 1000, g2.Hf * 1000);
            Row("当量齿数 zv", g1.Zv, g2.Zv);
            Row("跨齿数 k", g1.SpanToothCount, g2.SpanToothCount);
            Row("公法线长度 W (mm)", g1.SpanMeasurement, g2.SpanMeasurement);
            Row("单个齿距偏差 fpt (mm)", g1.PitchToleranceText, g2.PitchToleranceText);
            Row("齿距累积偏差 Fpk (mm)", g1.PitchToleranceSpanText, g2.PitchToleranceSpanText);
            Row("齿距累积总偏差 Fp (mm)", g1.CumulativePitchToleranceText, g2.CumulativePitchToleranceText);
            Row("齿廓总偏差 Fα (mm)", g1.TotalProfileToleranceText, g2.TotalProfileToleranceText);
            Row("螺旋线总偏差 Fβ (mm)", g1.HelixToleranceText, g2.HelixToleranceText);
            Row("径向跳动 Fr (mm)", g1.RunoutToleranceText, g2.RunoutToleranceText);
            // Values of the pair fill only the first value column; the second stays empty.
            Row("中心距 a (mm)", Trans.Aw, "");
            Row("端面重合度 εα", Trans.Ea, "");
            Row("纵向重合度 εβ", Trans.Eb, "");
            Row("总重合度 εγ", Trans.Er, "");
            Row("扭矩 T (N·m)", Trans.Mk1, Trans.Mk2);
            Row("转速 n (r/min)", Trans.N1, Trans.N2);
            Row("圆周力 Ft (N)", Trans.Ft, "");
            Row("径向力 Fr (N)", Trans.Fr, "");
            Row("轴向力 Fx (N)", Trans.Fx, "");
            Row("法向力 Fn (N)", Trans.Fn, "");
            Row("使用系数 KA", Trans.Ka, "");
            Row("动载系数 Kv", Trans.Kv, "");
            Row("齿间载荷分配系数 KHα", Trans.Kha, "");
            Row("齿向载荷分布系数 KHβ", Trans.Khb, "");
            Row("节点区域系数 ZH", Trans.Zh, "");
            Row("重合度系数 Zε", Trans.Zeps, "");
            Row("螺旋角系数 Zβ", Trans.Zbt, "");
            Row("粗糙度系数 ZR", Trans.Zr, "");
            Row("应力修正系数 YSg", Trans.Ysg1, Trans.Ysg2);
            Row("接触强度安全系数 SH", Trans.Sh1, Trans.Sh2);
            Row("弯曲强度安全系数 SF", Trans.Sf1, Trans.Sf2);
            // The boolean verdict is shown as text ("通过" or "不通过") rather than True or False.
            Row("强度校核", Trans.Pass ? "通过" : "不通过", "");
            lvResult.EndUpdate();
        }

        private void Row(string name, object v1, object v2)
        {
            lvResult.Items.Add(new ListViewItem(new string[] { name, Fmt(v1), Fmt(v2) }));
        }

        private static string Fmt(object v)
        {
            // Doubles and floats are rounded to 4 decimals and written in the current culture, so
            // 3.14159265 shows as "3.1416". Other values go through Convert.ToString, which turns
            // null into "".
            return v is double || v is float ? Math.Round(Convert.ToDouble(v), 4).ToString() : Convert.ToString(v);
        }

        private void btnKa_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current flag and slider value, and Trans changes only when
            // it closes with OK; a cancel keeps the earlier KA.
            using (ServiceFactorDialog dlg = new ServiceFactorDialog(Trans.KaFlag, Trans.KaValue))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                Trans.KaFlag = dlg.iFlag;
                // The slider position is stored as a short next to the flag, so the next opening
                // restores it.
                Trans.KaValue = (short)dlg.TrackBar1.Value;
                Trans.Ka = Convert.ToDouble(dlg.txtKA.Text);
            }
        }

        private void btnCons_Click(object sender, EventArgs e)
        {
            // Opens on the current arrangement settings; Cons, ConsFace and ConsMade are replaced
            // together, and only on OK.
            using (GearArrangementDialog dlg = new GearArrangementDialog(Trans.Cons, Trans.ConsFace, Trans.ConsMade))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                Trans.Cons = dlg.sCons;
                Trans.ConsFace = dlg.sConsFace;
                Trans.ConsMade = dlg.bConsMade;
            }
        }

        private void btnZr_Click(object sender, EventArgs e)
        {
            using (ZrFactorForm dlg = new ZrFactorForm(Trans.ZrId))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // Both the choice and its factor are stored, so the dialog reopens on the same
                // choice.
                Trans.ZrId = dlg.ZrChoice;
                Trans.Zr = dlg.ZrFactor;
            }
        }

        private void btnYsg_Click(object sender, EventArgs e)
        {
            // Rg is shown with up to 7 significant digits, Tg in its default form.
            using (RootStressFactorDialog dlg = new RootStressFactorDialog(Trans.Ysg1Rg.ToString("G7"), Trans.Ysg1Tg.ToString()))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // Both texts are parsed before either is stored, so a bad entry in one leaves
                    // both values as they were.
                    double rg = Convert.ToDouble(dlg.txtRg.Text), tg = Convert.ToDouble(dlg.txtTg.Text);
                    Trans.Ysg1Rg = rg;
                    Trans.Ysg1Tg = tg;
                }
                catch (Exception ex)
                {
                    StringOperate.Alert(ex.Message);
                }
            }
        }

        private void btnInv_Click(object sender, EventArgs e)
        {
            // Shown modeless and owned by this form, so it stays on top of this form while both
            // stay usable.
            new afrminv().Show(this);
        }
    }
}
