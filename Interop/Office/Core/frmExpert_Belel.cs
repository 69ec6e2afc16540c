/*
 * Windows form that holds the bevel gear inputs as fields with defaults and, when loaded, writes
 * them into its controls. Fields without initializers, such as bb, x1n and x2n, start at 0. The
 * load handler reads the tooth counts first, because the ratio it displays is Z2 divided by Z1,
 * and ends by calling toolCalculate_Click with null arguments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Interop.Office.Core
{
	/// <summary>
	/// 锥齿轮设计计算程序
	/// </summary>
	internal partial class frmExpert_Belel : Form
	{

		internal frmExpert_Belel()
		{
			InitializeComponent();
			this.helpProvider1.HelpNamespace = AllData.strHelpFile;
		}

		/// <summary>
		/// Stays null until the db property first reads it, then keeps that DBMethod for the form's
		/// lifetime.
		/// </summary>
		private DBMethod zzdb;

		#region 初始条件

		// 分度圆锥角
		private double sei = 90;
		// 齿形角
		private double at = 20;
		// 齿顶高系数
		private double han = 1;
		// 顶隙系数
		private double cn = 0.25;
		// 齿根圆角半径
		private double ppn = 0.38;
		// 大端模数
		private double Mt = 2;
		// 齿宽系数
		private double ooor1 = 0.3;
		// 齿宽
		private double b1 = 11.404;
		// 功率
		private double P1 = 1;
		// 转速
		private double N1 = 1000;
		// 传动效率
		private double E = 0.97;
		#endregion

		#region 变量
		// 大小齿轮齿数
		private double Z1;
		private double Z2;
		// 齿轮螺旋角度
		private double bb;
		// 正常系数x
		private double xn;
		// 小齿轮正常系数xn
		private double x1n;
		// 大齿轮正常系数xn
		private double x2n;
		/// <summary>
		/// Query cache for backFirstValue, keyed by the full SQL text.
		/// </summary>
		private System.Collections.Hashtable htSqlVal = new System.Collections.Hashtable();
		private short steam1 = 5;
		// 大齿轮 齿距公差
		private short steam2 = 5;
		// 小齿轮 齿距公差
		private short steam3 = 5;
		// 径向跳动
		private string Jmin = "H";
		// 最小侧隙
		private string Jmax = "A";
		// 齿轮精度 ADGH
		#endregion

		internal void frmExpert_Load(System.Object sender, System.EventArgs e)
		{
			this.Icon = BevelGearDesign.Properties.Resources.mdico;
			// Z1 and Z2 must be set before si is shown below; a zero in numZ1 yields an infinite
			// or NaN ratio rather than an exception.
			Z2 = System.Convert.ToDouble(numZ2.Text);
			Z1 = System.Convert.ToDouble(numZ1.Text);
			cmbA.Text = at.ToString();
			cmbB.Text = bb.ToString();
			cmbGearRadio2.Text = "2";
			seitt.Text = sei.ToString();
			cmbDir.Text = "右旋";
			if (cmbDir.Text == "右旋") {
				cmbDir.SelectedIndex = 0;
			} else {
				cmbDir.SelectedIndex = 1;
			}
			cmbM.Text = sMt.ToString();
			cmbHa.Text = shan.ToString();
			cmbHc.Text = scn.ToString();
			cmbFillet.Text = sppn.ToString();
			cmbGearRadio2.Text = si.ToString();
			txtX1.Text = sx1n.ToString();
			txtX2.Text = sx2n.ToString();
			txtB1_2.Text = "11.404";
			cmbGear1T1.Text = steam1.ToString();
			cmbGear1T2.Text = steam2.ToString();
			cmbGear1T3.Text = steam3.ToString();
			cmbJmin.Text = Jmin;
			cmbJmax.Text = Jmax;
			txtP1.Text = sP1.ToString();
			txtE.Text = sE.ToString();
			//开始计算
			toolCalculate_Click(null, null);
		}
	}
}
