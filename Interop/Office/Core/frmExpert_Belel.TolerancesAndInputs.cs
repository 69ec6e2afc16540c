/*
 * Looks up gear tolerance values in database tables and handles the inputs and buttons of the gear
 * form. Most tolerance getters read a grade from steam1, steam2 or steam3 and check it, together
 * with sMt and sd1 or sd2, against fixed limits, returning "-" when a value is out of range.
 * Otherwise they build a "select top 1" query, run it through backFirstValue and scale any numeric
 * result by 1/1000. The combined getters (JFi1, Jfi1, JFic, JF2iE1 and others) parse those strings
 * again and mix them, so a "-" from a lookup carries through to them. The event handlers copy
 * control text into fields, reset the option lists when the tooth system changes, and run the
 * recalculation, report and gear-creation steps in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Interop.Office.Core
{
	internal partial class frmExpert_Belel : Form
    {
		private string JTs2
		{
			get
			{
				try
				{
					// The column name goes inside square brackets, so every "]" in cmbJmax.Text is
					// doubled to keep it from closing the bracket early.
					string column = cmbJmax.Text.Replace("]", "]]");
					string radialRunout = JFr2;
					// This value depends on JFr2. When JFr2 is out of range ("-"), this lookup is
					// skipped and "-" is passed on.
					if (radialRunout == "-")
					{
						return "-";
					}
					// Selects the first row by ID whose Fr is at least the JFr2 value. The Fr
					// value is placed into the query as its numeric string.
					string cmdText = "select top 1 [" + column + "] from [J_0_Ts] where [Fr]>=" + radialRunout + " order by [ID] ASC";
					object result = backFirstValue(cmdText);
					try
					{
						// A numeric result is scaled, so 32 becomes 0.032. If the conversion
						// fails, the raw result is returned unchanged.
						result = System.Convert.ToDouble(result) / 1000.0;
					}
					catch
					{
					}
					return result.ToString();
				}
				catch
				{
					// Any failure in the lookup or in ToString, including a null result, ends up
					// here and gives "-".
					return "-";
				}
			}
		}

		private string JFi1
		{
			get
			{
				try
				{
					double fp = System.Convert.ToDouble(JFp1);
					double fc = System.Convert.ToDouble(Jfc1);
					// Adds JFp1 to 1.15 times Jfc1. For example, 0.05 + 1.15 × 0.02 = 0.073.
					return (fp + fc * 1.15).ToString();
				}
				catch
				{
					return "-";
				}
			}
		}

		private string JFi2
		{
			get
			{
				try
				{
					double fp = System.Convert.ToDouble(JFp2);
					double fc = System.Convert.ToDouble(Jfc2);
					return (fp + fc * 1.15).ToString();
				}
				catch
				{
					return "-";
				}
			}
		}

		private string JF2iE1
		{
			get
			{
				try
				{
					// Scales JfiEc1 by 0.7, so 0.03 gives 0.021. A "-" source fails to parse and
					// gives "-".
					return (System.Convert.ToDouble(JfiEc1) * 0.7).ToString();
				}
				catch
				{
					return "-";
				}
			}
		}

		private string JF2iE2
		{
			get
			{
				try
				{
					return (System.Convert.ToDouble(JfiEc2) * 0.7).ToString();
				}
				catch
				{
					return "-";
				}
			}
		}

		/// <summary>
		/// Returns JF2iE1 unchanged, so both names give the same string.
		/// </summary>
		private string Jf2iE1 => JF2iE1;

        private string Jf2iE2 => JF2iE2;

        private string JFp1
		{
			get
			{
				// Only grades 5 to 12 have a column in J_1_Fp.
				short grade = steam1;
				if (grade < 5 || grade > 12)
				{
					return "-";
				}
				// This is half the circumference for diameter sd1. For example, sd1 = 100 gives
				// about 157.08, and any value above 1600 is out of range.
				double arcLength = System.Math.PI * sd1 / 2.0;
				if (arcLength > 1600.0)
				{
					return "-";
				}
				// Picks the row with the smallest L that is still at least arcLength. The grade
				// number is used as the column name.
				string cmdText = "select top 1 [" + grade + "] from [J_1_Fp] where L >=" + arcLength + " order by L ASC";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string JFp2
		{
			get
			{
				// Works like JFp1, but uses sd2 for the arc length. The grade still comes from
				// steam1.
				short grade = steam1;
				if (grade < 5 || grade > 12)
				{
					return "-";
				}
				double arcLength = System.Math.PI * sd2 / 2.0;
				if (arcLength > 1600.0)
				{
					return "-";
				}
				string cmdText = "select top 1 [" + grade + "] from [J_1_Fp] where L >=" + arcLength + " order by L ASC";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string JFr1
		{
			get
			{
				short grade = steam1;
				// J_1_Fr is queried only for grades 7 to 12, with sMt up to 25 and sd1 up to 1600.
				if (grade < 7 || grade > 12)
				{
					return "-";
				}
				if (sMt > 25.0)
				{
					return "-";
				}
				if (sd1 > 1600.0)
				{
					return "-";
				}
				// Takes the first row by ID whose dm and Mm are both at least the inputs.
				string cmdText = "select  top 1 [" + grade + "] from [J_1_Fr] where dm >=" + sd1 + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string JFr2
		{
			get
			{
				// Works like JFr1, but with sd2. JTs2 depends on this result.
				short grade = steam1;
				if (grade < 7 || grade > 12)
				{
					return "-";
				}
				if (sMt > 25.0)
				{
					return "-";
				}
				if (sd2 > 1600.0)
				{
					return "-";
				}
				string cmdText = "select  top 1 [" + grade + "] from [J_1_Fr] where dm >=" + sd2 + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string Jfzk1
		{
			get
			{
				short grade = steam2;
				// Only grades 5 to 8 of steam2 are looked up here.
				if (grade < 5 || grade > 8)
				{
					return "-";
				}
				if (sd1 > 1600.0)
				{
					return "-";
				}
				// The rounds filter is fixed at 3 and does not come from any input.
				string rounds = "3";
				// The table depends on sMt. For example, sMt = 8 uses the big table, while sMt =
				// 6.3 still uses the small one.
				string table = (sMt > 6.3) ? "[J_2_fzk_M_big]" : "[J_2_fzk_M_small]";
				string cmdText = "select top 1 [" + grade + "] from " + table + " where [dm]>=" + sd1 + " and [rounds]>=" + rounds + " order by [ID] ASC";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string Jfzk2
		{
			get
			{
				short grade = steam2;
				if (grade < 5 || grade > 8)
				{
					return "-";
				}
				if (sd2 > 1600.0)
				{
					return "-";
				}
				string rounds = "3";
				// Same table choice as Jfzk1, but sd2 is used for the dm filter.
				string table = (sMt > 6.3) ? "[J_2_fzk_M_big]" : "[J_2_fzk_M_small]";
				string cmdText = "select top 1 [" + grade + "] from " + table + " where [dm]>=" + sd2 + " and [rounds]>=" + rounds + " order by [ID] ASC";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string Jfpt1
		{
			get
			{
				short grade = steam2;
				// J_2_fpt accepts a wider grade range (4 to 12) than the other steam2 lookups.
				if (grade < 4 || grade > 12)
				{
					return "-";
				}
				if (sMt > 25.0)
				{
					return "-";
				}
				if (sd1 > 1600.0)
				{
					return "-";
				}
				string cmdText = "select  top 1 [" + grade + "] from [J_2_fpt] where dm >=" + sd1 + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string Jfpt2
		{
			get
			{
				short grade = steam2;
				if (grade < 4 || grade > 12)
				{
					return "-";
				}
				// The sd2 and sMt checks are in the opposite order from Jfpt1. Both return "-", so
				// the order does not change the result.
				if (sd2 > 1600.0)
				{
					return "-";
				}
				if (sMt > 25.0)
				{
					return "-";
				}
				string cmdText = "select  top 1 [" + grade + "] from [J_2_fpt] where dm >=" + sd2 + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string Jfc1
		{
			get
			{
				short grade = steam2;
				// Jfc1 is also used by JFi1 and Jfi1, so an out-of-range grade here also makes
				// those values fail.
				if (grade < 5 || grade > 8)
				{
					return "-";
				}
				if (sd1 > 1600.0)
				{
					return "-";
				}
				if (sMt > 25.0)
				{
					return "-";
				}
				string cmdText = "select  top 1 [" + grade + "] from [J_2_fc] where dm >=" + sd1 + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string Jfc2
		{
			get
			{
				short grade = steam2;
				if (grade < 5 || grade > 8)
				{
					return "-";
				}
				if (sd2 > 1600.0)
				{
					return "-";
				}
				if (sMt > 25.0)
				{
					return "-";
				}
				string cmdText = "select  top 1 [" + grade + "] from [J_2_fc] where dm >=" + sd2 + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		/// <summary>
		/// Unlike most getters here, this one returns an empty string on failure instead of "-",
		/// and JFic relies on that to treat the value as 0.
		/// </summary>
		private string Jfi1
		{
			get
			{
				try
				{
					double fpt = System.Convert.ToDouble(Jfpt1);
					double fc = System.Convert.ToDouble(Jfc1);
					// Computes 0.8 × (fpt + 1.15 × fc). For example, 0.8 × (0.02 + 0.0115) =
					// 0.0252.
					return (0.8 * (fpt + 1.15 * fc)).ToString();
				}
				catch
				{
					return "";
				}
			}
		}

		private string Jfi2
		{
			get
			{
				try
				{
					double fpt = System.Convert.ToDouble(Jfpt2);
					double fc = System.Convert.ToDouble(Jfc2);
					return (0.8 * (fpt + 1.15 * fc)).ToString();
				}
				catch
				{
					return "";
				}
			}
		}

		/// <summary>
		/// Adds Jfi1 and Jfi2, counting an empty value as 0. For example, "" and "0.025" give
		/// "0.025".
		/// </summary>
		private string JFic
		{
			get
			{
				double fi1;
				// Each Jfi getter is read once for the test and again for the conversion, so each
				// of its table lookups runs twice.
				if (Jfi1 != "")
				{
					fi1 = System.Convert.ToDouble(Jfi1);
				}
				else
				{
					fi1 = 0.0;
				}
				double fi2;
				if (Jfi2 != "")
				{
					fi2 = System.Convert.ToDouble(Jfi2);
				}
				else
				{
					fi2 = 0.0;
				}
				return (fi1 + fi2).ToString();
			}
		}

		private string JF2ic1
		{
			get
			{
				// Unlike the grade-range checks elsewhere, steam1 has only a lower bound here, so
				// any grade from 7 up is queried.
				if (sd1 > 1600.0)
				{
					return "-";
				}
				if (sMt > 25.0)
				{
					return "-";
				}
				if (steam1 < 7)
				{
					return "-";
				}
				string cmdText = "select  top 1 [" + steam1 + "] from [JF_1_Fic] where dm >=" + sd1 + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		/// <summary>
		/// Gear 2 counterpart of JF2ic1, using sd2.
		/// </summary>
		private string JF2ic2
		{
			get
			{
				if (sd2 > 1600.0)
				{
					return "-";
				}
				if (sMt > 25.0)
				{
					return "-";
				}
				if (steam1 < 7)
				{
					return "-";
				}
				// Same query as JF2ic1 with sd2, and it still uses the steam1 column.
				string cmdText = "select  top 1 [" + steam1 + "] from [JF_1_Fic] where dm >=" + sd2 + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string JFvj
		{
			get
			{
				short grade = steam1;
				// Only grades 9 to 11 are looked up. sd1 and sMt are not range-checked before the
				// query.
				if (grade < 9 || grade > 11)
				{
					return "-";
				}
				string cmdText = "select  top 1 [" + grade + "] from [JF_1_Fvj] where dm >=" + sd1 + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		/// <summary>
		/// Same sum as JFic, but if either part is empty or "-", the conversion throws and the
		/// whole value is "-" instead of being counted as 0.
		/// </summary>
		private string Jf1ic
		{
			get
			{
				try
				{
					double fi1 = System.Convert.ToDouble(Jfi1);
					double fi2 = System.Convert.ToDouble(Jfi2);
					return (fi1 + fi2).ToString();
				}
				catch
				{
					return "-";
				}
			}
		}

		private string JfiEc1
		{
			get
			{
				short grade = steam2;
				// Grades 7 to 12 with sMt up to 16 are looked up. sd1 has no upper limit here.
				if (grade < 7 || grade > 12)
				{
					return "-";
				}
				if (sMt > 16.0)
				{
					return "-";
				}
				// JF2iE1 scales this result by 0.7.
				string cmdText = "select  top 1 [" + grade + "] from [JF_2_iEc] where dm >=" + sd1 + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		/// <summary>
		/// Gear 2 counterpart of JfiEc1, using sd2.
		/// </summary>
		private string JfiEc2
		{
			get
			{
				short grade = steam2;
				if (grade < 7 || grade > 12)
				{
					return "-";
				}
				if (sMt > 16.0)
				{
					return "-";
				}
				string cmdText = "select  top 1 [" + grade + "] from [JF_2_iEc] where dm >=" + sd2 + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		/// <summary>
		/// Uses the larger of Z1 and Z2 instead of a diameter.
		/// </summary>
		private string Jfzzc
		{
			get
			{
				short grade = steam2;
				if (grade < 5 || grade > 8)
				{
					return "-";
				}
				if (sMt > 16.0)
				{
					return "-";
				}
				// For example, Z1 = 20 and Z2 = 45 make the query need zmax ≥ 45.
				double maxTeeth = System.Math.Max(Z1, Z2);
				string cmdText = "select  top 1 [" + grade + "] from [JF_2_fzzc] where zmax >=" + maxTeeth + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string Jfam
		{
			get
			{
				string table = "[JF_2_fam20]";
				// Converts soo1 from radians to degrees to choose the table. For example, 0.5 rad
				// is about 28.65°, which selects the 45 table. Angles up to 20° keep the 20 table,
				// and angles above 45° use the 999 table.
				double angle = soo1 * 180.0 / System.Math.PI;
				if (angle > 20.0 && angle <= 45.0)
				{
					table = "[JF_2_fam45]";
				}
				else if (angle > 45.0)
				{
					table = "[JF_2_fam999]";
				}
				short grade = steam2;
				if (grade < 5 || grade > 12)
				{
					return "-";
				}
				if (sMt > 25.0)
				{
					return "-";
				}
				// Filters on Rm against srmm and on Mm against sMt. The table is chosen before the
				// grade check, but that order has no effect when "-" is returned.
				string cmdText = "select  top 1 [" + grade + "] from " + table + " where Rm >=" + srmm + " and Mm>=" + sMt + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string Jfa
		{
			get
			{
				// The table name has no brackets here, and the query filters only on Rm against
				// srmm.
				string table = "JF_3_fa";
				short grade = steam3;
				if (grade < 5 || grade > 12)
				{
					return "-";
				}
				string cmdText = "select  top 1 [" + grade + "] from " + table + " where Rm >=" + srmm + " order by ID asc";
				object result = backFirstValue(cmdText);
				try
				{
					result = System.Convert.ToDouble(result) / 1000.0;
				}
				catch
				{
				}
				return result.ToString();
			}
		}

		private string JPtich_Lengh
		{
			get
			{
				// Sorts steam3 into bands: up to 5, 6 to 7, 8 to 9, and above. For example, grade
				// 8 gives "35～65". Zero or negative grades fall into the first band.
				short grade = steam3;
				if (grade <= 5)
				{
					return "60～80";
				}
				if (grade <= 7)
				{
					return "50～70";
				}
				if (grade <= 9)
				{
					return "35～65";
				}
				return "25～55";
			}
		}

		private string JPtich_Height
		{
			get
			{
				// Uses the same steam3 bands as JPtich_Lengh, but with different ranges. For
				// example, grade 10 gives "30～60".
				short grade = steam3;
				if (grade <= 5)
				{
					return "65～85";
				}
				if (grade <= 7)
				{
					return "55～75";
				}
				if (grade <= 9)
				{
					return "40～70";
				}
				return "30～60";
			}
		}

		private void frmExpert_Belel_FormClosed(object sender, FormClosedEventArgs e)
		{
			Dispose(true);
		}

		private void tabGear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each tab index that needs data refreshes only its own part when it is shown.
			int selectedIndex = tabGear.SelectedIndex;
			if (selectedIndex == 2)
			{
				if (btnGear2.FlatStyle == System.Windows.Forms.FlatStyle.Popup)
				{
					RefreshDimensions();
				}
				else
				{
					RefreshDimensions();
				}
			}
			else if (selectedIndex == 3)
			{
				// A null sender calls the tolerance refresh the same way toolCalculate_Click does.
				tabTolerances_Click(null, null);
			}
			else if (selectedIndex == 4 && GearBelel_31.Image == null)
			{
				// The path is built with backslashes and then switched to the platform's directory
				// separator.
				GearBelel_31.Image = Image.FromFile((AllData.StartUpPath + "\\RENLADOR\\Belt\\IMG\\GearBelel_31.Image.jpg").Replace('\\', System.IO.Path.DirectorySeparatorChar));
			}
		}

		private void toothSystem_CheckedChanged(object sender, System.EventArgs e)
		{
			// Some branches below disable cmbB, cmbHc or groupBox16. They are turned back on first
			// so that an earlier selection does not leave them locked.
			cmbB.Enabled = true;
			groupBox16.Enabled = true;
			cmbHc.Enabled = true;
			if (T_ZhiXian.Checked)
			{
				CG_dgc.Enabled = false;
				CG_bdd.Enabled = true;
				CG_ddx.Enabled = true;
				CX_GBT.Enabled = true;
				CX_GLS.Enabled = true;
				CX_ANMS.Enabled = true;
				CX_LKS.Enabled = false;
				CX_ALK.Enabled = false;
				CX_KLG.Enabled = false;
				// When the options allowed for this tooth system have nothing checked, a default
				// is chosen so that exactly one branch below fills the combo boxes.
				if (!CG_bdd.Checked && !CG_ddx.Checked)
				{
					CG_bdd.Checked = true;
				}
				if (!CX_GBT.Checked && !CX_GLS.Checked && !CX_ANMS.Checked)
				{
					CX_GBT.Checked = true;
				}
				seitt.ReadOnly = false;
				if (CX_GBT.Checked)
				{
					// Items are added before Text is set, because a DropDownList combo only shows
					// text that matches an item. Setting Text also fires the TextChanged handlers
					// that update at, bb, han and cn.
					cmbA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbA.Items.Clear();
					cmbA.Items.Add("20");
					cmbA.Text = "20";
					cmbB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbB.Items.Clear();
					cmbB.Items.Add("0");
					cmbB.Text = "0";
					cmbHa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHa.Items.Clear();
					cmbHa.Items.Add("1");
					cmbHa.Text = "1";
					cmbHc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHc.Items.Clear();
					cmbHc.Items.Add("0.2");
					cmbHc.Text = "0.2";
				}
				else if (CX_GLS.Checked)
				{
					cmbA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbA.Items.Clear();
					cmbA.Items.Add("14.5");
					cmbA.Items.Add("20");
					cmbA.Items.Add("25");
					cmbA.Text = "20";
					cmbB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbB.Items.Clear();
					cmbB.Items.Add("0");
					cmbB.Text = "0";
					cmbHa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHa.Items.Clear();
					cmbHa.Items.Add("1");
					cmbHa.Text = "1";
					// Here cmbHc is made editable and left without items so that it can hold a
					// computed value. It is then disabled so the user cannot change it.
					cmbHc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
					cmbHc.Items.Clear();
					// Rounds 0.188 + 0.05 / sMt to two decimals. For example, sMt = 2 gives 0.213,
					// which becomes "0.21".
					cmbHc.Text = System.Convert.ToString(System.Math.Round(0.188 + 0.05 / sMt, 2));
					cmbHc.Enabled = false;
				}
				else if (CX_ANMS.Checked)
				{
					cmbA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbA.Items.Clear();
					cmbA.Items.Add("20");
					cmbA.Text = "20";
					cmbB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbB.Items.Clear();
					cmbB.Items.Add("0");
					cmbB.Text = "0";
					cmbHa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHa.Items.Clear();
					cmbHa.Items.Add("1");
					cmbHa.Text = "1";
					cmbHc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHc.Items.Clear();
					cmbHc.Items.Add("0.2");
					cmbHc.Text = "0.2";
				}
			}
			else if (T_HuChi.Checked)
			{
				CG_bdd.Enabled = false;
				CX_GBT.Enabled = false;
				CX_GLS.Enabled = true;
				CX_ANMS.Enabled = true;
				CX_LKS.Enabled = true;
				CX_ALK.Enabled = false;
				CX_KLG.Enabled = false;
				if (!CX_GLS.Checked && !CX_ANMS.Checked && !CX_LKS.Checked)
				{
					CX_GLS.Checked = true;
				}
				// CG_ddx becomes the default unless CX_LKS is chosen, because the LKS branch sets
				// CG_dgc instead.
				if (!CG_ddx.Checked && !CX_LKS.Checked)
				{
					CG_ddx.Checked = true;
				}
				seitt.ReadOnly = false;
				if (CX_GLS.Checked)
				{
					CG_ddx.Enabled = true;
					CG_dgc.Enabled = false;
					cmbA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbA.Items.Clear();
					cmbA.Items.Add("20");
					cmbA.Text = "20";
					cmbB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
					cmbB.Items.Clear();
					// cmbB is locked at 35 for this option because the control is disabled after
					// its items are cleared.
					cmbB.Enabled = false;
					cmbB.Text = "35";
					cmbHa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHa.Items.Clear();
					cmbHa.Items.Add("0.85");
					cmbHa.Text = "0.85";
					cmbHc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHc.Items.Clear();
					cmbHc.Items.Add("0.188");
					cmbHc.Text = "0.188";
				}
				else if (CX_ANMS.Checked)
				{
					CG_ddx.Enabled = true;
					CG_dgc.Enabled = false;
					cmbA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbA.Items.Clear();
					cmbA.Items.Add("20");
					cmbA.Text = "20";
					cmbB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
					cmbB.Items.Clear();
					cmbB.Items.AddRange(new object[10] { "0", "6", "8", "10", "12", "15", "20", "25", "30", "35" });
					cmbB.Text = "0";
					cmbHa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHa.Items.Clear();
					cmbHa.Items.Add("0.82");
					cmbHa.Text = "0.82";
					cmbHc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHc.Items.Clear();
					cmbHc.Items.Add("0.2");
					cmbHc.Text = "0.2";
				}
				else if (CX_LKS.Checked)
				{
					CG_ddx.Enabled = false;
					// The LKS option is the only one in this group that switches to CG_dgc and
					// disables CG_ddx.
					CG_dgc.Checked = true;
					CG_dgc.Enabled = true;
					cmbA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbA.Items.Clear();
					cmbA.Items.Add("16");
					cmbA.Items.Add("20");
					cmbA.Text = "20";
					cmbB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
					cmbB.Items.Clear();
					cmbB.Items.AddRange(new object[10] { "0", "6", "8", "10", "12", "15", "20", "25", "30", "35" });
					cmbB.Text = "0";
					cmbHa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHa.Items.Clear();
					cmbHa.Items.Add("1");
					cmbHa.Text = "1";
					cmbHc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHc.Items.Clear();
					cmbHc.Items.Add("0.25");
					cmbHc.Text = "0.25";
				}
			}
			else if (T_BaiXian.Checked)
			{
				CG_dgc.Enabled = true;
				CG_bdd.Enabled = false;
				CG_ddx.Enabled = false;
				CX_GBT.Enabled = false;
				CX_GLS.Enabled = false;
				CX_ANMS.Enabled = false;
				CX_LKS.Enabled = false;
				CX_ALK.Enabled = true;
				CX_KLG.Enabled = true;
				// This tooth system allows only CG_dgc, so it is forced on.
				CG_dgc.Checked = true;
				if (!CX_ALK.Checked && !CX_KLG.Checked)
				{
					CX_ALK.Checked = true;
				}
				if (CX_ALK.Checked)
				{
					// With ALK, Σ is fixed at 90. Setting the text runs seitt_TextChanged, which
					// stores 90 in sei.
					seitt.ReadOnly = true;
					seitt.Text = "90";
					cmbA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbA.Items.Clear();
					cmbA.Items.Add("17.5");
					cmbA.Items.Add("20");
					cmbA.Text = "20";
					cmbB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
					cmbB.Items.Clear();
					cmbB.Items.AddRange(new object[10] { "0", "6", "8", "10", "12", "15", "20", "25", "30", "35" });
					cmbB.Text = "0";
					cmbHa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHa.Items.Clear();
					cmbHa.Items.Add("1");
					cmbHa.Text = "1";
					cmbHc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHc.Items.Clear();
					cmbHc.Items.Add("0.15");
					cmbHc.Text = "0.15";
				}
				else
				{
					seitt.ReadOnly = false;
					cmbA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbA.Items.Clear();
					cmbA.Items.Add("20");
					cmbA.Text = "20";
					cmbB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
					cmbB.Items.Clear();
					cmbB.Items.AddRange(new object[10] { "0", "6", "8", "10", "12", "15", "20", "25", "30", "35" });
					cmbB.Text = "0";
					cmbHa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHa.Items.Clear();
					cmbHa.Items.Add("1");
					cmbHa.Text = "1";
					cmbHc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					cmbHc.Items.Clear();
					cmbHc.Items.Add("0.20");
					cmbHc.Text = "0.20";
				}
			}
			else
			{
				// With no tooth system checked, groupBox16 is disabled and every combo becomes
				// editable with its full list of standard values.
				groupBox16.Enabled = false;
				CG_bdd.Enabled = true;
				CG_ddx.Enabled = true;
				CG_dgc.Enabled = true;
				CG_bdd.Checked = true;
				CX_GBT.Checked = true;
				seitt.ReadOnly = false;
				cmbA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
				cmbA.Items.Clear();
				cmbA.Items.AddRange(new object[6] { "14.5", "16", "17.5", "20", "22.5", "25" });
				cmbA.Text = "20";
				cmbB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
				cmbB.Items.Clear();
				cmbB.Items.AddRange(new object[10] { "0", "6", "8", "10", "12", "15", "20", "25", "30", "35" });
				cmbB.Text = "0";
				cmbHa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
				cmbHa.Items.Clear();
				cmbHa.Items.AddRange(new object[3] { "0.82", "0.85", "1" });
				cmbHa.Text = "1";
				cmbHc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
				cmbHc.Items.Clear();
				cmbHc.Items.AddRange(new object[4] { "0.15", "0.188", "0.2", "0.25" });
				cmbHc.Text = "0.2";
			}
		}

		private void btnOK1_Click(object sender, System.EventArgs e)
		{
			// Checks the database connection before calculating, because the tolerance getters
			// query tables.
			Dbtool2.hasconn(true, this.FindForm());
			// A null sender makes toolCalculate_Click skip the tolerance refresh.
			toolCalculate_Click(null, null);
			// Without iSwApp, only the calculation runs and no gear is created.
			if (AllData.iSwApp == null)
			{
				return;
			}
			try
			{
				// true selects gear 1 for both the model and the Excel output. Any exception from
				// either step shows the failure alert.
				JKX_CreateInSW(true);
				InputExcel(true);
				StringOperate.Alert("齿轮1创建完成");
			}
			catch (System.Exception)
			{
				StringOperate.Alert("齿轮1创建失败");
			}
		}

		private void btnOK2_Click(object sender, System.EventArgs e)
		{
			Dbtool2.hasconn(true, this.FindForm());
			// Unlike btnOK1, this button checks iSwApp before calculating, so nothing is
			// recalculated when the application is missing.
			if (AllData.iSwApp == null)
			{
				return;
			}
			toolCalculate_Click(null, null);
			try
			{
				JKX_CreateInSW(false);
				InputExcel(false);
				StringOperate.Alert("齿轮2创建完成");
			}
			catch (System.Exception)
			{
				StringOperate.Alert("齿轮2创建失败");
			}
		}

		private void toolReport_Click(object sender, System.EventArgs e)
		{
			try
			{
				string reportPath = AllData.StartUpPath + "\\gear\\report.txt";
				// Writes the report file first, then opens it with the program registered for .txt
				// files. Errors from either step are shown as alerts.
				gOutputText(reportPath);
				System.Diagnostics.Process.Start(reportPath);
			}
			catch (System.Exception ex)
			{
				StringOperate.Alert(ex.Message);
			}
		}

		private void toolCalculate_Click(object sender, System.EventArgs e)
		{
			// Inputs are refreshed before dimensions and forces so that both use the current field
			// values.
			RefreshInputs();
			RefreshDimensions();
			// Tolerances are refreshed only for a real click. Internal calls pass null and skip
			// this step.
			if (sender != null)
			{
				tabTolerances_Click(null, null);
			}
			RefreshForces();
		}

		private void btnGear1_Click(object sender, System.EventArgs e)
		{
			// The Popup style marks the selected gear, so clicking the gear that is already
			// selected does nothing.
			if (btnGear1.FlatStyle != System.Windows.Forms.FlatStyle.Popup)
			{
				btnGear1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
				// Swaps the highlight so that only the selected button is white, and shows the
				// matching picture.
				btnGear2.BackColor = btnGear1.BackColor;
				btnGear1.BackColor = Color.White;
				btnGear2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
				PicExternalD.Visible = false;
				picInternalD.Visible = true;
				RefreshDimensions();
			}
		}

		private void btnGear2_Click(object sender, System.EventArgs e)
		{
			// Mirrors btnGear1_Click, but leaves the two pictures as they are.
			if (btnGear2.FlatStyle != System.Windows.Forms.FlatStyle.Popup)
			{
				btnGear2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
				btnGear1.BackColor = btnGear2.BackColor;
				btnGear2.BackColor = Color.White;
				btnGear1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
				RefreshDimensions();
			}
		}

		private void seitt_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Accepts only 0 < Σ < 100, with both ends excluded. For example, 100 is rejected
				// and the text reverts to sei.
				if (System.Convert.ToDouble(seitt.Text) <= 0.0 || System.Convert.ToDouble(seitt.Text) >= 100.0)
				{
					StringOperate.Alert("0<Σ<100");
					// Writing the old value back runs this handler again with that value, which
					// passes the check.
					seitt.Text = sei.ToString();
					return;
				}
				if (sei != System.Convert.ToDouble(seitt.Text))
				{
					sei = System.Convert.ToDouble(seitt.Text);
				}
			}
			catch (System.Exception ex)
			{
				// Text that does not parse, including an empty box, shows the parse error and
				// restores sei.
				StringOperate.Alert(ex.Message);
				seitt.Text = sei.ToString();
			}
		}

		private void numZ1_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Z1 is assigned only when the value differs from sZ1. A parse failure restores
				// sZ1.
				if (System.Convert.ToDouble(numZ1.Text) != sZ1)
				{
					Z1 = System.Convert.ToDouble(numZ1.Text);
				}
			}
			catch (System.Exception ex)
			{
				StringOperate.Alert(ex.Message);
				numZ1.Text = sZ1.ToString();
			}
		}

		private void numZ2_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Unlike numZ1, the value is assigned without comparing it to sZ2 first.
				Z2 = System.Convert.ToDouble(numZ2.Text);
			}
			catch (System.Exception ex)
			{
				StringOperate.Alert(ex.Message);
				numZ2.Text = sZ2.ToString();
			}
		}

		private void cmbA_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Empty text is ignored so that clearing Items while switching tooth systems does
				// not cause an alert.
				if (cmbA.Text != "")
				{
					at = System.Convert.ToDouble(cmbA.Text);
				}
			}
			catch (System.Exception ex)
			{
				StringOperate.Alert(ex.Message);
				cmbA.Text = at.ToString();
			}
		}

		private void cmbB_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (cmbB.Text != "")
				{
					bb = System.Convert.ToDouble(cmbB.Text);
				}
			}
			catch (System.Exception ex)
			{
				StringOperate.Alert(ex.Message);
				cmbB.Text = bb.ToString();
			}
		}

		private void cmbM_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// There is no empty-text guard here, so an empty box fails to parse, shows an
				// alert and restores sMt.
				if (sMt != System.Convert.ToDouble(cmbM.Text))
				{
					Mt = System.Convert.ToDouble(cmbM.Text);
				}
			}
			catch (System.Exception ex)
			{
				StringOperate.Alert(ex.Message);
				cmbM.Text = sMt.ToString();
			}
		}

		private void cmbHa_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (cmbHa.Text != "")
				{
					// The value is written to han, but a parse failure restores the text from
					// shan.
					han = System.Convert.ToDouble(cmbHa.Text);
				}
			}
			catch (System.Exception ex)
			{
				StringOperate.Alert(ex.Message);
				cmbHa.Text = shan.ToString();
			}
		}

		private void cmbHc_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (cmbHc.Text != "")
				{
					// The value is written to cn, but a parse failure restores the text from scn.
					cn = System.Convert.ToDouble(cmbHc.Text);
				}
			}
			catch (System.Exception ex)
			{
				StringOperate.Alert(ex.Message);
				cmbHc.Text = System.Convert.ToString(scn);
			}
		}
    }
}
