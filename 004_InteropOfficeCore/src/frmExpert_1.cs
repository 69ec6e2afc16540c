using System;
using System.Text;
using System.Windows.Forms;

namespace Interop.Office.Core
{
    /// <summary>
    /// 渐开线圆柱齿轮（直齿、斜齿）设计计算：几何尺寸、公差、载荷与强度校核
    /// </summary>
    internal partial class frmExpert_1 : Form
    {
        internal Transmission Trans = new Transmission();

        internal frmExpert_1()
        {
            InitializeComponent();
        }

        private void frmExpert_1_Load(object sender, EventArgs e)
        {
            StringOperate.Big5Convert(this);
        }

        /// <summary>
        /// 读入界面参数到 Trans，计算几何尺寸、载荷与强度并显示结果
        /// </summary>
        internal void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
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
                Trans.CalType = (byte)(cmbCalType.SelectedIndex + 1);
                Trans.Type = cmbType.SelectedIndex == 0;
                Trans.Z1 = (double)numZ1.Value;
                Trans.Z2 = (double)numZ2.Value;
                Trans.M = m;
                Trans.A = a;
                Trans.B = b;
                Trans.Dir = cmbDir.Text != "左旋";
                Trans.Hc = ha;
                Trans.C = c;
                Trans.Pfp = pf;
                Trans.X1 = x1;
                Trans.X2 = x2;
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
                StringOperate.Alert(ex.Message);
            }
        }

        private void ShowResult()
        {
            gear g1 = Trans.G1, g2 = Trans.G2;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("项目\t齿轮1\t齿轮2");
            Row(sb, "齿数 z", g1.z, g2.z);
            Row(sb, "模数 m (mm)", g1.m, g2.m);
            Row(sb, "变位系数 x", g1.x, g2.x);
            Row(sb, "分度圆直径 d (mm)", g1.Dn * 1000, g2.Dn * 1000);
            Row(sb, "齿顶圆直径 da (mm)", g1.Da * 1000, g2.Da * 1000);
            Row(sb, "齿根圆直径 df (mm)", g1.Df * 1000, g2.Df * 1000);
            Row(sb, "基圆直径 db (mm)", g1.Db * 1000, g2.Db * 1000);
            Row(sb, "齿顶高 ha (mm)", g1.Ha * 1000, g2.Ha * 1000);
            Row(sb, "齿根高 hf (mm)", g1.Hf * 1000, g2.Hf * 1000);
            Row(sb, "当量齿数 zv", g1.Zv, g2.Zv);
            Row(sb, "跨齿数 k", g1.SpanToothCount, g2.SpanToothCount);
            Row(sb, "公法线长度 W (mm)", g1.SpanMeasurement, g2.SpanMeasurement);
            Row(sb, "单个齿距偏差 fpt (mm)", g1.PitchToleranceText, g2.PitchToleranceText);
            Row(sb, "齿距累积偏差 Fpk (mm)", g1.PitchToleranceSpanText, g2.PitchToleranceSpanText);
            Row(sb, "齿距累积总偏差 Fp (mm)", g1.ProfileToleranceText, g2.ProfileToleranceText);
            Row(sb, "齿廓总偏差 Fα (mm)", g1.ProfileFormToleranceText, g2.ProfileFormToleranceText);
            Row(sb, "螺旋线总偏差 Fβ (mm)", g1.HelixToleranceText, g2.HelixToleranceText);
            Row(sb, "径向跳动 Fr (mm)", g1.RunoutToleranceText, g2.RunoutToleranceText);
            Row(sb, "中心距 a (mm)", Trans.Aw, "");
            Row(sb, "端面/纵向/总重合度", Trans.Ea, Trans.Eb + "\t" + Math.Round(Trans.Er, 4));
            Row(sb, "扭矩 T (N·m)", Trans.Mk1, Trans.Mk2);
            Row(sb, "转速 n (r/min)", Trans.N1, Trans.N2);
            Row(sb, "圆周力/径向力 Ft/Fr (N)", Trans.Ft, Trans.Fr);
            Row(sb, "轴向力/法向力 Fx/Fn (N)", Trans.Fx, Trans.Fn);
            Row(sb, "KA/Kv/KHα/KHβ", Trans.Ka, Trans.Kv + "\t" + Math.Round(Trans.Kha, 4) + "\t" + Math.Round(Trans.Khb, 4));
            Row(sb, "ZH/Zε/Zβ/ZR", Trans.Zh, Math.Round(Trans.Zeps, 4) + "\t" + Math.Round(Trans.Zbt, 4) + "\t" + Trans.Zr);
            Row(sb, "应力修正系数 YSg", Trans.Ysg1, Trans.Ysg2);
            Row(sb, "接触强度安全系数 SH", Trans.Sh1, Trans.Sh2);
            Row(sb, "弯曲强度安全系数 SF", Trans.Sf1, Trans.Sf2);
            sb.AppendLine("强度校核\t" + (Trans.Pass ? "通过" : "不通过"));
            txtResult.Text = sb.ToString();
        }

        private static void Row(StringBuilder sb, string name, object v1, object v2)
        {
            sb.AppendLine(name + "\t" + Fmt(v1) + "\t" + Fmt(v2));
        }

        private static string Fmt(object v)
        {
            return v is double || v is float ? Math.Round(Convert.ToDouble(v), 4).ToString() : Convert.ToString(v);
        }

        private void btnKa_Click(object sender, EventArgs e)
        {
            using (ServiceFactorDialog dlg = new ServiceFactorDialog(Trans.KaFlag, Trans.KaValue))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                Trans.KaFlag = dlg.iFlag;
                Trans.KaValue = (short)dlg.TrackBar1.Value;
                Trans.Ka = Convert.ToDouble(dlg.txtKA.Text);
            }
        }

        private void btnCons_Click(object sender, EventArgs e)
        {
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
                Trans.ZrId = dlg.ZrChoice;
                Trans.Zr = dlg.ZrFactor;
            }
        }

        private void btnYsg_Click(object sender, EventArgs e)
        {
            using (RootStressFactorDialog dlg = new RootStressFactorDialog(Trans.Ysg1Rg.ToString(), Trans.Ysg1Tg.ToString()))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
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
            new afrminv().Show(this);
        }
    }
}
