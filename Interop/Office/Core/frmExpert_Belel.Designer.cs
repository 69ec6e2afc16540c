using System.Drawing;
using System.Windows.Forms;

namespace Interop.Office.Core
{
	partial class frmExpert_Belel
	{
		/// <summary>
		/// Creates the controls the form's code uses, in the tabs of tabGear: 0 inputs and shift
		/// coefficients, 1 tooth type and system, 2 dimensions, 3 tolerances (grades and backlash,
		/// gear 1, gear 2, the pair), 4 forces.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.helpProvider1 = new HelpProvider();
			this.menuStrip1 = new MenuStrip();
			this.toolCalculate = new ToolStripMenuItem("计算");
			this.toolReport = new ToolStripMenuItem("报告");
			this.btnHelp = new ToolStripMenuItem("帮助");
			this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.toolCalculate, this.toolReport, this.btnHelp });
			this.tabGear = new TabControl();
			this.tabGeomerty = new TabPage("基本参数");
			this.tabToothSystem = new TabPage("齿制");
			this.tabDimension = new TabPage("几何尺寸");
			this.tabTolerances = new TabPage("精度");
			this.tabLoad = new TabPage("受力");
			this.tabGear.TabPages.AddRange(new TabPage[] { this.tabGeomerty, this.tabToothSystem, this.tabDimension, this.tabTolerances, this.tabLoad });
			this.tabGear.Dock = DockStyle.Fill;

			// tab 0: inputs, then the shift coefficients
			this.numZ1 = new ComboBox { Text = "17" };
			this.numZ2 = new ComboBox { Text = "34" };
			this.cmbGearRadio2 = new TextBox { ReadOnly = true };
			this.seitt = new TextBox();
			this.cmbM = new ComboBox();
			this.cmbA = new ComboBox();
			this.cmbB = new ComboBox();
			this.cmbDir = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			this.cmbDir.Items.AddRange(new object[] { "右旋", "左旋" });
			this.cmbHa = new ComboBox();
			this.cmbHc = new ComboBox();
			this.cmbFillet = new ComboBox();
			this.txtB1_2 = new TextBox();
			this.txtfd1_2 = new TextBox();
			this.btnRatioHelp = new Button { Text = "?" };
			this.txtEa_2 = new TextBox { ReadOnly = true };
			this.txtX1 = new TextBox();
			this.txtX2 = new TextBox();
			this.txtX = new TextBox { ReadOnly = true };
			this.txtXa1 = new TextBox { ReadOnly = true };
			this.txtXa2 = new TextBox { ReadOnly = true };
			this.txtXf1 = new TextBox { ReadOnly = true };
			this.txtXf2 = new TextBox { ReadOnly = true };
			this.txtXFA1 = new TextBox { ReadOnly = true };
			this.txtXFA2 = new TextBox { ReadOnly = true };
			this.btnOK1 = new Button { Text = "生成齿轮1" };
			this.btnOK2 = new Button { Text = "生成齿轮2" };
			Grid(this.tabGeomerty, 0, this.numZ1, this.numZ2, this.cmbGearRadio2, this.seitt, this.cmbM, this.cmbA, this.cmbB, this.cmbDir,
				this.cmbHa, this.cmbHc, this.cmbFillet, this.txtB1_2, this.txtfd1_2, this.btnRatioHelp, this.txtEa_2);
			Grid(this.tabGeomerty, 2, this.txtX1, this.txtX2, this.txtX, this.txtXa1, this.txtXa2, this.txtXf1, this.txtXf2,
				this.txtXFA1, this.txtXFA2, this.btnOK1, this.btnOK2);
			this.Label1 = Caption("齿数 z1", this.numZ1);
			this.Label3 = Caption("齿数 z2", this.numZ2);
			this.label2 = Caption("传动比 i", this.cmbGearRadio2);
			this.Label15 = Caption("轴交角 Σ (°)", this.seitt);
			this.Label4 = Caption("大端模数 m (mm)", this.cmbM);
			this.Label5 = Caption("压力角 α (°)", this.cmbA);
			this.Label6 = Caption("螺旋角 β (°)", this.cmbB);
			this.Label16 = Caption("旋向", this.cmbDir);
			this.Label14 = Caption("齿顶高系数 ha*", this.cmbHa);
			this.Label17 = Caption("顶隙系数 c*", this.cmbHc);
			this.Label18 = Caption("齿根圆角半径系数 ρf*", this.cmbFillet);
			this.Label19 = Caption("齿宽 b (mm)", this.txtB1_2);
			this.Label20 = Caption("齿宽系数 ΦR", this.txtfd1_2);
			this.Label21 = Caption("重合度 ε", this.txtEa_2);
			this.Label23 = Caption("变位系数 x1", this.txtX1);
			this.Label24 = Caption("变位系数 x2", this.txtX2);
			this.Label25 = Caption("总变位系数 x", this.txtX);
			this.Label26 = Caption("变位系数界限 Xa1", this.txtXa1);
			this.Label28 = Caption("变位系数界限 Xa2", this.txtXa2);
			this.Label22 = Caption("不根切最小变位 Xb1", this.txtXf1);
			this.Label47 = Caption("不根切最小变位 Xb2", this.txtXf2);
			this.Label48 = Caption("微根切最小变位 Xc1", this.txtXFA1);
			this.Label49 = Caption("微根切最小变位 Xc2", this.txtXFA2);

			// tab 1: tooth type, tooth depth form and system
			this.T_ZhiXian = new RadioButton { Text = "直齿", Checked = true };
			this.T_HuChi = new RadioButton { Text = "弧齿" };
			this.T_BaiXian = new RadioButton { Text = "摆线齿" };
			this.T_Zdy = new RadioButton { Text = "自定义" };
			this.CG_bdd = new RadioButton { Text = "不等顶隙收缩齿", Checked = true };
			this.CG_ddx = new RadioButton { Text = "等顶隙收缩齿" };
			this.CG_dgc = new RadioButton { Text = "等高齿" };
			this.CX_GBT = new RadioButton { Text = "GB", Checked = true };
			this.CX_GLS = new RadioButton { Text = "格里森" };
			this.CX_ANMS = new RadioButton { Text = "埃尼姆斯" };
			this.CX_LKS = new RadioButton { Text = "LKS" };
			this.CX_ALK = new RadioButton { Text = "奥利康" };
			this.CX_KLG = new RadioButton { Text = "克林根贝格" };
			this.groupBox14 = new GroupBox { Text = "齿形", Bounds = new Rectangle(10, 10, 180, 180) };
			this.groupBox15 = new GroupBox { Text = "齿高形式", Bounds = new Rectangle(200, 10, 180, 180) };
			this.groupBox16 = new GroupBox { Text = "齿制", Bounds = new Rectangle(390, 10, 180, 200) };
			Grid(this.groupBox14, 0, this.T_ZhiXian, this.T_HuChi, this.T_BaiXian, this.T_Zdy);
			Grid(this.groupBox15, 0, this.CG_bdd, this.CG_ddx, this.CG_dgc);
			Grid(this.groupBox16, 0, this.CX_GBT, this.CX_GLS, this.CX_ANMS, this.CX_LKS, this.CX_ALK, this.CX_KLG);
			this.tabToothSystem.Controls.AddRange(new Control[] { this.groupBox14, this.groupBox15, this.groupBox16 });

			// tab 2: dimensions of gear 1 or gear 2
			this.btnGear1 = new Button { Text = "齿轮1", FlatStyle = FlatStyle.Popup, BackColor = Color.White };
			this.btnGear2 = new Button { Text = "齿轮2" };
			this.PicExternalD = new PictureBox();
			this.picInternalD = new PictureBox { Visible = false };
			this.txtDw = new TextBox { ReadOnly = true };
			this.txtDa = new TextBox { ReadOnly = true };
			this.txtDf = new TextBox { ReadOnly = true };
			this.txtDb = new TextBox { ReadOnly = true };
			this.txtDn = new TextBox { ReadOnly = true };
			this.txtZv = new TextBox { ReadOnly = true };
			this.txtS = new TextBox { ReadOnly = true };
			this.txtSc = new TextBox { ReadOnly = true };
			this.txtHcn = new TextBox { ReadOnly = true };
			this.txtSw = new TextBox { ReadOnly = true };
			this.txtAt = new TextBox { ReadOnly = true };
			this.txtAtw = new TextBox { ReadOnly = true };
			this.txtBb = new TextBox { ReadOnly = true };
			this.txtPtb = new TextBox { ReadOnly = true };
			this.txtAwt = new TextBox { ReadOnly = true };
			this.txtAg = new TextBox { ReadOnly = true };
			this.txtMt = new TextBox { ReadOnly = true };
			this.txtP = new TextBox { ReadOnly = true };
			this.txtPt = new TextBox { ReadOnly = true };
			Grid(this.tabDimension, 0, this.btnGear1, this.txtDw, this.txtDa, this.txtDf, this.txtDb, this.txtDn, this.txtZv, this.txtS,
				this.txtSc, this.txtHcn, this.txtSw);
			Grid(this.tabDimension, 1, this.btnGear2, this.txtAt, this.txtAtw, this.txtBb, this.txtPtb, this.txtAwt, this.txtAg, this.txtMt,
				this.txtP, this.txtPt);
			Grid(this.tabDimension, 2, this.PicExternalD, this.picInternalD);
			this.Label30 = Caption("节圆直径 dw (mm)", this.txtDw);
			this.Label31 = Caption("齿顶圆直径 da (mm)", this.txtDa);
			this.Label32 = Caption("齿根圆直径 df (mm)", this.txtDf);
			this.Label33 = Caption("基圆直径 db (mm)", this.txtDb);
			this.Label34 = Caption("分度圆直径 d (mm)", this.txtDn);
			this.Label35 = Caption("当量齿数 zv", this.txtZv);
			this.Label36 = Caption("分度圆齿厚 s (mm)", this.txtS);
			this.Label37 = Caption("分度圆弦齿厚 sh (mm)", this.txtSc);
			this.Label38 = Caption("分度圆弦齿高 hh (mm)", this.txtHcn);
			this.Label39 = Caption("公法线 W (mm) // 跨齿数 k", this.txtSw);
			this.Label40 = Caption("分锥角 δ (°)", this.txtAt);
			this.Label41 = Caption("齿顶角 θa (°)", this.txtAtw);
			this.Label42 = Caption("齿根角 θf (°)", this.txtBb);
			this.Label43 = Caption("当量分度圆直径 dv (mm)", this.txtPtb);
			this.Label44 = Caption("锥距 R (mm)", this.txtAwt);
			this.Label45 = Caption("中点锥距 Rm (mm)", this.txtAg);
			this.Label46 = Caption("中点模数 mm (mm)", this.txtMt);
			this.Label53 = Caption("齿距 p (mm)", this.txtP);
			this.Label52 = Caption("中点螺旋角 βm (°)", this.txtPt);

			// tab 3: grades, backlash and the tolerances of the three groups, of the gears and of the pair
			this.cmbGear1T1 = new ComboBox();
			this.cmbGear1T2 = new ComboBox();
			this.cmbGear1T3 = new ComboBox();
			foreach (ComboBox grade in new[] { this.cmbGear1T1, this.cmbGear1T2, this.cmbGear1T3 })
				grade.Items.AddRange(new object[] { "4", "5", "6", "7", "8", "9", "10", "11", "12" });
			this.cmbJmin = new ComboBox();
			this.cmbJmin.Items.AddRange(new object[] { "H", "E", "D", "C", "B", "A" });
			this.cmbJmax = new ComboBox();
			this.cmbJmax.Items.AddRange(new object[] { "H", "D", "C", "B", "A" });
			this.txtJ_Ess = new TextBox { ReadOnly = true };
			this.txtJ_Ts = new TextBox { ReadOnly = true };
			Grid(this.tabTolerances, 0, this.cmbGear1T1, this.cmbGear1T2, this.cmbGear1T3, this.cmbJmin, this.cmbJmax, this.txtJ_Ess, this.txtJ_Ts);
			this.txtJ_F1i1 = new TextBox { ReadOnly = true };
			this.txtJ_F2iE1 = new TextBox { ReadOnly = true };
			this.txtJ_Fp1 = new TextBox { ReadOnly = true };
			this.txtJ_Fr1 = new TextBox { ReadOnly = true };
			this.txtJ_fi1 = new TextBox { ReadOnly = true };
			this.txtJ_2f2iE1 = new TextBox { ReadOnly = true };
			this.txtJ_fzk1 = new TextBox { ReadOnly = true };
			this.txtJ_fpt1 = new TextBox { ReadOnly = true };
			this.txtJ_fc1 = new TextBox { ReadOnly = true };
			this.txtJ_PtichL2 = new TextBox { ReadOnly = true };
			Grid(this.tabTolerances, 1, this.txtJ_F1i1, this.txtJ_F2iE1, this.txtJ_Fp1, this.txtJ_Fr1, this.txtJ_fi1, this.txtJ_2f2iE1,
				this.txtJ_fzk1, this.txtJ_fpt1, this.txtJ_fc1, this.txtJ_PtichL2);
			this.txtJ_F1i2 = new TextBox { ReadOnly = true };
			this.txtJ_F2iE2 = new TextBox { ReadOnly = true };
			this.txtJ_Fp2 = new TextBox { ReadOnly = true };
			this.txtJ_Fr2 = new TextBox { ReadOnly = true };
			this.txtJ_fi2 = new TextBox { ReadOnly = true };
			this.txtJ_2f2iE2 = new TextBox { ReadOnly = true };
			this.txtJ_fzk2 = new TextBox { ReadOnly = true };
			this.txtJ_fpt2 = new TextBox { ReadOnly = true };
			this.txtJ_fc2 = new TextBox { ReadOnly = true };
			this.txtJ_PtichH2 = new TextBox { ReadOnly = true };
			Grid(this.tabTolerances, 2, this.txtJ_F1i2, this.txtJ_F2iE2, this.txtJ_Fp2, this.txtJ_Fr2, this.txtJ_fi2, this.txtJ_2f2iE2,
				this.txtJ_fzk2, this.txtJ_fpt2, this.txtJ_fc2, this.txtJ_PtichH2);
			this.txtJ_Fic = new TextBox { ReadOnly = true };
			this.txtJ_F2ic = new TextBox { ReadOnly = true };
			this.txtJ_Fvj = new TextBox { ReadOnly = true };
			this.txtJ_f1ic = new TextBox { ReadOnly = true };
			this.txtJ_fiEc = new TextBox { ReadOnly = true };
			this.txtJ_fzkc = new TextBox { ReadOnly = true };
			this.txtJ_fzzc = new TextBox { ReadOnly = true };
			this.txtJ_fam = new TextBox { ReadOnly = true };
			this.txtJ_PtichH = new TextBox { ReadOnly = true };
			this.txtJ_PtichL = new TextBox { ReadOnly = true };
			this.txtJ_fa = new TextBox { ReadOnly = true };
			Grid(this.tabTolerances, 3, this.txtJ_Fic, this.txtJ_F2ic, this.txtJ_Fvj, this.txtJ_f1ic, this.txtJ_fiEc, this.txtJ_fzkc,
				this.txtJ_fzzc, this.txtJ_fam, this.txtJ_PtichH, this.txtJ_PtichL, this.txtJ_fa);
			this.Label107 = Caption("第Ⅰ公差组精度", this.cmbGear1T1);
			this.Label108 = Caption("第Ⅱ公差组精度", this.cmbGear1T2);
			this.Label109 = Caption("第Ⅲ公差组精度", this.cmbGear1T3);
			this.label8 = Caption("最小法向侧隙种类", this.cmbJmin);
			this.label9 = Caption("法向侧隙公差种类", this.cmbJmax);
			this.Label102 = Caption("齿厚上偏差 Ess (mm)", this.txtJ_Ess);
			this.Label103 = Caption("齿厚公差 Ts (mm)", this.txtJ_Ts);
			this.Label112 = Caption("切向综合公差 F'i (mm)", this.txtJ_F1i1);
			this.Label113 = Caption("轴交角综合公差 F''iΣ (mm)", this.txtJ_F2iE1);
			this.Label99 = Caption("齿距累积公差 Fp (mm)", this.txtJ_Fp1);
			this.Label63 = Caption("齿圈跳动公差 Fr (mm)", this.txtJ_Fr1);
			this.Label62 = Caption("一齿切向综合公差 f'i (mm)", this.txtJ_fi1);
			this.Label55 = Caption("一齿轴交角综合公差 f''iΣ (mm)", this.txtJ_2f2iE1);
			this.label12 = Caption("周期误差的公差 f'zk (mm)", this.txtJ_fzk1);
			this.label117 = Caption("齿距极限偏差 ±fpt (mm)", this.txtJ_fpt1);
			this.label119 = Caption("齿形相对误差的公差 fc (mm)", this.txtJ_fc1);
			this.label116 = Caption("接触斑点沿齿长 (%)", this.txtJ_PtichL2);
			this.Label56 = Caption("切向综合公差 F'i (mm)", this.txtJ_F1i2);
			this.Label64 = Caption("轴交角综合公差 F''iΣ (mm)", this.txtJ_F2iE2);
			this.Label74 = Caption("齿距累积公差 Fp (mm)", this.txtJ_Fp2);
			this.Label75 = Caption("齿圈跳动公差 Fr (mm)", this.txtJ_Fr2);
			this.Label76 = Caption("一齿切向综合公差 f'i (mm)", this.txtJ_fi2);
			this.Label77 = Caption("一齿轴交角综合公差 f''iΣ (mm)", this.txtJ_2f2iE2);
			this.Label78 = Caption("周期误差的公差 f'zk (mm)", this.txtJ_fzk2);
			this.Label79 = Caption("齿距极限偏差 ±fpt (mm)", this.txtJ_fpt2);
			this.Label86 = Caption("齿形相对误差的公差 fc (mm)", this.txtJ_fc2);
			this.Label87 = Caption("接触斑点沿齿高 (%)", this.txtJ_PtichH2);
			this.label120 = Caption("切向综合公差 F'ic (mm)", this.txtJ_Fic);
			this.label121 = Caption("轴交角综合公差 F''iΣc (mm)", this.txtJ_F2ic);
			this.label122 = Caption("侧隙变动公差 Fvj (mm)", this.txtJ_Fvj);
			this.label123 = Caption("一齿切向综合公差 f'ic (mm)", this.txtJ_f1ic);
			this.label124 = Caption("一齿轴交角综合公差 f''iΣc (mm)", this.txtJ_fiEc);
			this.label125 = Caption("周期误差的公差 f'zkc (mm)", this.txtJ_fzkc);
			this.label126 = Caption("齿频周期误差的公差 f'zzc (mm)", this.txtJ_fzzc);
			this.label127 = Caption("齿圈轴向位移极限偏差 fAM (mm)", this.txtJ_fam);
			this.label10 = Caption("接触斑点沿齿高 (%)", this.txtJ_PtichH);
			this.label128 = Caption("接触斑点沿齿长 (%)", this.txtJ_PtichL);
			this.label129 = Caption("轴间距极限偏差 fa (mm)", this.txtJ_fa);
			this.Label88 = Heading("齿轮1", this.txtJ_F1i1);
			this.Label90 = Heading("齿轮2", this.txtJ_F1i2);
			this.Label92 = Heading("齿轮副", this.txtJ_Fic);

			// tab 4: power, speed, efficiency, torques, forces and the picture
			this.txtP1 = new TextBox();
			this.txtN1 = new TextBox();
			this.txtE = new TextBox();
			this.txtP2 = new TextBox { ReadOnly = true };
			this.txtN2 = new TextBox { ReadOnly = true };
			this.txtMk1 = new TextBox { ReadOnly = true };
			this.txtMk2 = new TextBox { ReadOnly = true };
			this.txtFt = new TextBox { ReadOnly = true };
			this.txtFa = new TextBox { ReadOnly = true };
			this.txtFr = new TextBox { ReadOnly = true };
			this.txtV = new TextBox { ReadOnly = true };
			this.GearBelel_31 = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
			Grid(this.tabLoad, 0, this.txtP1, this.txtN1, this.txtE, this.txtP2, this.txtN2, this.txtMk1, this.txtMk2, this.txtFt, this.txtFa,
				this.txtFr, this.txtV);
			this.Label67 = Caption("功率 P1 (kW)", this.txtP1);
			this.Label68 = Caption("转速 n1 (r/min)", this.txtN1);
			this.Label69 = Caption("传动效率 η", this.txtE);
			this.Label70 = Caption("输出功率 P2 (kW)", this.txtP2);
			this.Label71 = Caption("转速 n2 (r/min)", this.txtN2);
			this.Label72 = Caption("转矩 T1 (N·m)", this.txtMk1);
			this.Label73 = Caption("转矩 T2 (N·m)", this.txtMk2);
			this.Label80 = Caption("圆周力 Ft (N)", this.txtFt);
			this.Label81 = Caption("轴向力 Fa1 (N)", this.txtFa);
			this.Label82 = Caption("径向力 Fr1 (N)", this.txtFr);
			this.Label84 = Caption("圆周速度 v (m/s)", this.txtV);
			this.GearBelel_31.Bounds = new Rectangle(260, 10, 440, 300);
			this.tabLoad.Controls.Add(this.GearBelel_31);

			this.Controls.Add(this.tabGear);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.ClientSize = new Size(1010, 500);
			this.Text = "锥齿轮设计计算程序";

			// the handlers, wired once all texts are in place
			this.Load += this.frmExpert_Load;
			this.FormClosed += this.frmExpert_Belel_FormClosed;
			this.toolCalculate.Click += this.toolCalculate_Click;
			this.toolReport.Click += this.toolReport_Click;
			this.btnHelp.Click += this.btnHelp_Click;
			this.tabGear.SelectedIndexChanged += this.tabGear_SelectedIndexChanged;
			this.tabTolerances.Click += this.tabTolerances_Click;
			this.numZ1.TextChanged += this.numZ1_TextChanged;
			this.numZ2.TextChanged += this.numZ2_TextChanged;
			this.seitt.TextChanged += this.seitt_TextChanged;
			this.cmbM.TextChanged += this.cmbM_TextChanged;
			this.cmbA.TextChanged += this.cmbA_TextChanged;
			this.cmbB.TextChanged += this.cmbB_TextChanged;
			this.cmbHa.TextChanged += this.cmbHa_TextChanged;
			this.cmbHc.TextChanged += this.cmbHc_TextChanged;
			// also on a change of selection: under Mono a DropDownList (the tooth-system presets) raises no TextChanged
			this.cmbA.SelectedIndexChanged += this.cmbA_TextChanged;
			this.cmbB.SelectedIndexChanged += this.cmbB_TextChanged;
			this.cmbHa.SelectedIndexChanged += this.cmbHa_TextChanged;
			this.cmbHc.SelectedIndexChanged += this.cmbHc_TextChanged;
			this.cmbFillet.TextChanged += this.cmbFillet_TextChanged;
			this.txtB1_2.TextChanged += this.txtB1_2_TextChanged;
			this.txtfd1_2.TextChanged += this.txtfd1_2_TextChanged;
			this.btnRatioHelp.Click += this.btnRatioHelp_Click;
			this.txtX1.TextChanged += this.txtX1_TextChanged;
			this.txtX2.TextChanged += this.txtX2_TextChanged;
			this.btnOK1.Click += this.btnOK1_Click;
			this.btnOK2.Click += this.btnOK2_Click;
			foreach (RadioButton preset in new[] { this.T_ZhiXian, this.T_HuChi, this.T_BaiXian, this.T_Zdy, this.CG_bdd, this.CG_ddx,
				this.CG_dgc, this.CX_GBT, this.CX_GLS, this.CX_ANMS, this.CX_LKS, this.CX_ALK, this.CX_KLG })
				preset.CheckedChanged += this.toothSystem_CheckedChanged;
			this.btnGear1.Click += this.btnGear1_Click;
			this.btnGear2.Click += this.btnGear2_Click;
			this.cmbGear1T1.TextChanged += this.cmbGear1T1_TextChanged;
			this.cmbGear1T2.TextChanged += this.cmbGear1T2_TextChanged;
			this.cmbGear1T3.TextChanged += this.cmbGear1T3_TextChanged;
			this.cmbJmin.TextChanged += this.cmbJmin_TextChanged;
			this.cmbJmax.TextChanged += this.cmbJmax_TextChanged;
			this.txtP1.TextChanged += this.txtP1_TextChanged;
			this.txtE.TextChanged += this.txtE_TextChanged;
			this.txtN1.TextChanged += this.txtN1_TextChanged;
		}

		/// <summary>Puts the controls one under another in a column (250 px wide) of the parent.</summary>
		private static void Grid(Control parent, int column, params Control[] controls)
		{
			for (int i = 0; i < controls.Length; i++)
			{
				controls[i].SetBounds(10 + 250 * column, 20 + 28 * i, 140, 23);
				parent.Controls.Add(controls[i]);
			}
		}

		/// <summary>A label with the caption in the left part of the box's place; the box moves right of it.</summary>
		private static Label Caption(string text, Control box)
		{
			var label = new Label { Text = text, TextAlign = ContentAlignment.MiddleLeft, Bounds = new Rectangle(box.Left, box.Top, 170, 23) };
			box.SetBounds(box.Left + 170, box.Top, 70, 23);
			box.Parent.Controls.Add(label);
			return label;
		}

		/// <summary>A label with the column's heading above the box.</summary>
		private static Label Heading(string text, Control box)
		{
			var label = new Label { Text = text, Bounds = new Rectangle(box.Left, box.Top - 18, 70, 16) };
			box.Parent.Controls.Add(label);
			return label;
		}
	}
}
