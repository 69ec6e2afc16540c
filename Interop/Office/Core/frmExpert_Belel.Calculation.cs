/*
 * Derives bevel gear geometry, loads and tolerance values on demand from the form's numeric fields
 * plus a few check boxes and text boxes. Each geometry and force property recomputes from scratch
 * whenever it is read, starting from degree fields turned into radians. Values chain through one
 * another: ratio and shaft angle give the cone angles, which with the module give cone distance,
 * heights, diameters and flank angles, while the mean module and mean spiral angle feed the
 * forces. Tolerance strings come from database queries whose results are cached per query text,
 * and become "-" when a lookup fails.
 */
using System;

namespace Interop.Office.Core
{
	partial class frmExpert_Belel
	{
		/// <summary>
		/// Created on first read and then reused, so every query in the form goes through one
		/// DBMethod.
		/// </summary>
		private DBMethod db
		{
			get
			{
				if (zzdb == null) {
					zzdb = AllData.getDBMethod(dbnames.gear);
				}
				return zzdb;
			}
		}
	#region 几何尺寸计算
		/// <summary>
		/// Angle fields are kept in degrees; every trigonometric call below expects these radian
		/// forms.
		/// </summary>
		private double ssei
		{
			get {
				return sei * Math.PI / 180;
			}
		}

		private double sat
		{
			get {
				return at * Math.PI / 180;
			}
		}

		/// <summary>
		/// Normal pressure angle derived from the transverse one as atan(tan αt · cos β).
		/// </summary>
		private double san
		{
			get {
				return Math.Atan(Math.Tan(sat) * Math.Cos(sbb));
			}
		}

		private double sbb
		{
			get {
				return bb * Math.PI / 180;
			}
		}

		private double shan
		{
			get {
				return han;
			}
		}

		private double scn
		{
			get {
				return cn;
			}
		}

		private double sppn
		{
			get {
				return ppn;
			}
		}

		private double sMt
		{
			get {
				return Mt;
			}
		}

		/// <summary>
		/// Tooth ratio Z2/Z1 as a double; with Z1 at 0 it becomes infinite or NaN instead of
		/// throwing.
		/// </summary>
		private double si
		{
			get {
				return (sZ2) / (sZ1);
			}
		}

		private double sZ1
		{
			get {
				return Z1;
			}
		}

		private double sZ2
		{
			get {
				return Z2;
			}
		}

		private double sxn
		{
			get {
				return xn;
			}
		}

		private double sx1n
		{
			get {
				return x1n;
			}
		}

		private double sx2n
		{
			get {
				return x2n;
			}
		}

		private double soo1
		{
			get {
				if (Convert.ToDouble(seitt.Text) < 180 & Convert.ToDouble(seitt.Text) > 90) {
					return Math.Atan(Math.Sin(Math.PI - ssei) / (si - Math.Cos(Math.PI - ssei)));
				} else {
					return Math.Atan(Math.Sin(ssei) / (si + Math.Cos(ssei)));
				}
			}
		}

		/// <summary>
		/// Same split as soo1, giving the mating cone angle.
		/// </summary>
		private double soo2
		{
			get {
				if (Convert.ToDouble(seitt.Text) < 180 & Convert.ToDouble(seitt.Text) > 90) {
					return Math.Atan(si * Math.Sin(Math.PI - ssei) / (1 - si * Math.Cos(Math.PI - ssei)));
				} else {
					return Math.Atan(si * Math.Sin(ssei) / (1 + si * Math.Cos(ssei)));
				}
			}
		}

		private double sd1
		{
			get {
				return sMt * sZ1;
			}
		}

		private double sd2
		{
			get {
				return sMt * sZ2;
			}
		}

		/// <summary>
		/// Outer cone distance from half the pitch diameter over sin δ1; in the example above
		/// 40/2/sin 26.57° ≈ 44.72.
		/// </summary>
		private double srm1
		{
			get {
				return sd1 / 2 / Math.Sin(soo1);
			}
		}

		private double sooor1
		{
			get {
				return ooor1;
			}
		}

		private double sb1
		{
			get {
				return b1;
			}
		}

		/// <summary>
		/// Addendum (han + x1n)·Mt; with han=1, x1n=0 and Mt=2 it is 2, and with CG_dgc checked it
		/// shrinks by (1 − ooor1), giving 1.4 for ooor1=0.3.
		/// </summary>
		private double sha1
		{
			get {
				if ((CG_dgc.Checked)) {
					return (shan + sx1n) * sMt * (1 - sooor1);
				} else {
					return (shan + sx1n) * sMt;
				}
			}
		}

		private double sha2
		{
			get {
				if ((CG_dgc.Checked)) {
					return (shan + sx2n) * sMt * (1 - sooor1);
				} else {
					return (shan + sx2n) * sMt;
				}
			}
		}

		/// <summary>
		/// Whole depth (2·han + cn)·Mt, scaled like the addenda; defaults give (2+0.25)·2 = 4.5, so
		/// shf1 is 2.5 when sha1 is 2.
		/// </summary>
		private double sh
		{
			get {
				if ((CG_dgc.Checked)) {
					return (2 * shan + scn) * sMt * (1 - sooor1);
				} else {
					return (2 * shan + scn) * sMt;
				}
			}
		}

		private double shf1
		{
			get {
				return sh - sha1;
			}
		}

		private double shf2
		{
			get {
				return sh - sha2;
			}
		}

		private double sda1
		{
			get {
				return sd1 + 2 * sha1 * Math.Cos(soo1);
			}
		}

		private double sda2
		{
			get {
				return sd2 + 2 * sha2 * Math.Cos(soo2);
			}
		}

		private double sdf1
		{
			get {
				return sd1 - 2 * shf1 * Math.Cos(soo1);
			}
		}

		private double sdf2
		{
			get {
				return sd2 - 2 * shf2 * Math.Cos(soo2);
			}
		}

		/// <summary>
		/// Dedendum angle, zero when CG_dgc is checked, which is why sooa and soof fall back to the
		/// plain cone angle in that case.
		/// </summary>
		private double sthf1
		{
			get {
				if ((CG_dgc.Checked)) {
					return 0;
				} else {
					return Math.Atan(shf1 / srm1 / Math.Cos(sbb) / Math.Cos(sbb));
				}
			}
		}

		private double sthf2
		{
			get {
				if ((CG_dgc.Checked)) {
					return 0;
				} else {
					return Math.Atan(shf2 / srm1 / Math.Cos(sbb) / Math.Cos(sbb));
				}
			}
		}

		/// <summary>
		/// Face angle increment: zero with CG_dgc, the gear's own addendum over the cone distance
		/// with CG_bdd, and otherwise the mating gear's dedendum angle, so the face cone parallels
		/// the other gear's root cone.
		/// </summary>
		private double stha1
		{
			get {
				if ((CG_dgc.Checked)) {
					return 0;
				} else if (CG_bdd.Checked) {
					return Math.Atan(sha1 / srm1);
				} else {
					return sthf2;
				}
			}
		}

		private double stha2
		{
			get {
				if ((CG_dgc.Checked)) {
					return 0;
				} else if (CG_bdd.Checked) {
					return Math.Atan(sha2 / srm1);
				} else {
					return sthf1;
				}
			}
		}

		private double sooa1
		{
			get {
				if ((CG_dgc.Checked)) {
					return soo1;
				} else {
					return soo1 + stha1;
				}
			}
		}

		private double sooa2
		{
			get {
				if ((CG_dgc.Checked)) {
					return soo2;
				} else {
					return soo2 + stha2;
				}
			}
		}

		private double soof1
		{
			get {
				if ((CG_dgc.Checked)) {
					return soo1;
				} else {
					return soo1 - sthf1;
				}
			}
		}

		private double soof2
		{
			get {
				if ((CG_dgc.Checked)) {
					return soo2;
				} else {
					return soo2 - sthf2;
				}
			}
		}

		private double sp
		{
			get {
				return Math.PI * sMt;
			}
		}

		private double ss1
		{
			get {
				return (Math.PI / 2 + 2 * sx1n * Math.Tan(sat) / Math.Cos(sbb) + sx1n * Math.Cos(sbb)) * sMt;
			}
		}

		/// <summary>
		/// Thicknesses of the two gears add up to the pitch π·Mt.
		/// </summary>
		private double ss2
		{
			get {
				return sp - ss1;
			}
		}

		private double ssn1h
		{
			get {
				double a = ss1 * Math.Cos(soo1) / sd1;
				return (1 - ss1 * Math.Sin(2 * sbb) / 4 / srm1) * sd1 / Math.Cos(soo1) * Math.Sin(a) * Math.Cos(sbb);
			}
		}

		private double ssn2h
		{
			get {
				double a = ss2 * Math.Cos(soo2) / sd2;
				return (1 - ss2 * Math.Sin(2 * sbb) / 4 / srm1) * sd2 / Math.Cos(soo2) * Math.Sin(a) * Math.Cos(sbb);
			}
		}

		private double shn1h
		{
			get {
				return (1 - ss1 * Math.Sin(2 * sbb) / 4 / srm1) * (sha1 + ss1 * ss1 * Math.Cos(soo1) / 4 / sd1);
			}
		}

		private double shn2h
		{
			get {
				return (1 - ss2 * Math.Sin(2 * sbb) / 4 / srm1) * (sha2 + ss2 * ss2 * Math.Cos(soo2) / 4 / sd2);
			}
		}

		/// <summary>
		/// Virtual tooth count rounded with Math.Round's default banker's rounding, so 22.5 becomes
		/// 22.
		/// </summary>
		private double szv1
		{
			get {
				return Math.Round((sZ1) / Math.Cos(soo1) / Math.Pow(Math.Cos(sbb), 3), 0);
			}
		}

		private double szv2
		{
			get {
				return Math.Round((sZ2) / Math.Cos(soo2) / Math.Pow(Math.Cos(sbb), 3), 0);
			}
		}

		/// <summary>
		/// Transverse contact ratio built from both gears' tip pressure angles through Acos.
		/// </summary>
		private double seeaa
		{
			get {
				double a = Math.Acos(sZ1 * Math.Cos(sat) / (sZ1 + 2 * (shan + sx1n) * Math.Cos(soo1)));
				double b = Math.Acos(sZ2 * Math.Cos(sat) / (sZ2 + 2 * (shan + sx2n) * Math.Cos(soo2)));
				return (sZ1 / Math.Cos(soo1) * (Math.Tan(a) - Math.Tan(sat)) + sZ2 / Math.Cos(soo2) * (Math.Tan(b) - Math.Tan(sat))) / 2 / Math.PI;
			}
		}

		private double srt
		{
			get {
				return srm1 * Math.Sin(sbb);
			}
		}

		/// <summary>
		/// Face contact ratio is raised to 1 whenever it falls below 1 (NaN fails the test too),
		/// otherwise rounded to three decimals, so seerr always receives at least 1.
		/// </summary>
		private double seebb1
		{
			get {
				double result = sb1 * Math.Tan(sbbm) / (Math.PI * sMt * (1 - sooor1 / 2));
				if (result >= 1) {
					return Math.Round(result, 3);
				} else {
					return 1;
				}
			}
		}

		private double sbbm
		{
			get {
				return Math.Asin(Math.Sin(sbb) / (1 - 0.5 * sooor1));
			}
		}

		private double sdm1
		{
			get {
				return sd1 * (1 - sooor1 / 2);
			}
		}

		private double sdm2
		{
			get {
				return sd2 * (1 - sooor1 / 2);
			}
		}

		private double srmm
		{
			get {
				return srm1 * (1 - sooor1 / 2);
			}
		}

		private double smm
		{
			get {
				return sMt * (1 - sooor1 / 2);
			}
		}

		private double sbbvb
		{
			get {
				return Math.Asin(Math.Sin(sbb) * Math.Cos(san));
			}
		}


		private double seebb
		{
			get {
				return sb1 * Math.Sin(sbb) / (sMt * Math.Cos(sbb) * Math.PI);
			}
		}


		private double eean
		{
			get {
				double a = Math.Asin(Math.Sin(sbbm) * Math.Cos(san));
				return seeaa / Math.Cos(a);
			}
		}

		private double seerr
		{
			get {
				return Math.Sqrt(seeaa * seeaa + seebb1 * seebb1);
			}
		}

		private double srv1
		{
			get {
				return sd1 / Math.Cos(soo1) / Math.Cos(sbb) / Math.Cos(sbb);
			}
		}

		private double srv2
		{
			get {
				return sd2 / Math.Cos(soo2) / Math.Cos(sbb) / Math.Cos(sbb);
			}
		}

		/// <summary>
		/// Span tooth count is left unrounded and includes the +0.5 term; swm1 uses it directly.
		/// </summary>
		private double sk1
		{
			get {
				double a = (sZ1 * Inv(sat) / Inv(san));
				return (a / Math.PI * (Math.Sqrt((1 + 2 * sx1n / a) * (1 + 2 * sx1n / a) - Math.Cos(san) * Math.Cos(san)) / Math.Cos(san) - 2 * sx1n * Math.Tan(san) / a - Inv(san)) + 0.5);
			}
		}

		private double sk2
		{
			get {
				double a = (sZ2 * Inv(sat) / Inv(san));
				return (a / Math.PI * (Math.Sqrt((1 + 2 * sx2n / a) * (1 + 2 * sx2n / a) - Math.Cos(san) * Math.Cos(san)) / Math.Cos(san) - 2 * sx2n * Math.Tan(san) / a - Inv(san)) + 0.5);
			}
		}

		private double swm1
		{
			get {
				double a = (sZ1 * Inv(sat) / Inv(san));
				double b = (2 * sx1n * Math.Sin(san));
				return (Math.Cos(san) * (Math.PI * (sk1 - 0.5) + a * Inv(san)) + b) * sMt * Math.Cos(sbb);
			}
		}

		private double swm2
		{
			get {
				double a = (sZ2 * Inv(sat) / Inv(san));
				double b = (2 * sx2n * Math.Sin(san));
				return (Math.Cos(san) * (Math.PI * (sk2 - 0.5) + a * Inv(san)) + b) * sMt * Math.Cos(sbb);
			}
		}

		private double szc
		{
			get {
				return sZ2 / Math.Sin(soo2);
			}
		}

		private double srmp
		{
			get {
				return srm1 - 0.415 * sb1;
			}
		}

		private double srmi
		{
			get {
				return srm1 - sb1;
			}
		}

		private double sbbppr
		{
			get {
				return (sbbm + 6 * Math.PI / 180) * 0.914;
			}
		}
	#endregion

	#region 受力计算
		/// <summary>
		/// Torque from power and speed with the usual 9549 factor for kW and rpm to N·m; 1 kW at
		/// 1000 rpm gives 9.549.
		/// </summary>
		private double sT1
		{
			get {
				return 9549 * sP1 / sN1;
			}
		}

		private double sT2
		{
			get {
				return 9549 * sP2 / sN2;
			}
		}

		private double sP1
		{
			get {
				return P1;
			}
		}

		/// <summary>
		/// Output power is input power times the efficiency E, and sN2 is the input speed divided
		/// by the ratio.
		/// </summary>
		private double sP2
		{
			get {
				return sP1 * sE;
			}
		}

		/// <summary>
		/// d1 is in millimetres, hence the division by 1000; 40 mm at 1000 rpm gives about 2.09
		/// m/s.
		/// </summary>
		private double sv
		{
			get {
				return (sd1 * sN1 * Math.PI / 60 / 1000);
				// m/s
			}
		}

		private double sN1
		{
			get {
				return N1;
			}
		}

		private double sE
		{
			get {
				return E;
			}
		}

		private double sN2
		{
			get {
				return N1 / si;
			}
		}

		/// <summary>
		/// Tangential force at the mean diameter: 2T/d with T in N·m and d in mm needs the factor
		/// 2000. With dm1 = 40·(1−0.15) = 34 it is 2000·9.549/34 ≈ 561.7 N.
		/// </summary>
		private double sfmtm
		{
			get {
				return 2000 * sT1 / sdm1;
			}
		}

		private double sfmr1
		{
			get {
				return sfmtm * (Math.Tan(sat) * Math.Cos(soo1) - Math.Sin(sbbm) * Math.Sin(soo1)) / Math.Cos(sbbm);
			}
		}

		private double sfmr2
		{
			get {
				return sfmtm * (Math.Tan(sat) * Math.Cos(soo2) - Math.Sin(sbbm) * Math.Sin(soo2)) / Math.Cos(sbbm);
			}
		}

		private double sfmx1
		{
			get {
				return sfmtm * (Math.Tan(sat) * Math.Sin(soo1) + Math.Sin(sbbm) * Math.Cos(soo1)) / Math.Cos(sbbm);
			}
		}

		private double sfmx2
		{
			get {
				return sfmtm * (Math.Tan(sat) * Math.Sin(soo2) + Math.Sin(sbbm) * Math.Cos(soo2)) / Math.Cos(sbbm);
			}
		}
		#endregion

		#region 精度设计
		/// <summary>
		/// The first read of a given SQL text hits the database and stores the result, even null,
		/// in htSqlVal; identical text later returns the stored object, so only a change in an
		/// input that alters the query text causes a new lookup.
		/// </summary>
		private object backFirstValue(string sql)
		{
			object result = null;
			if (htSqlVal.ContainsKey(sql)) {
				result = htSqlVal[sql];
			} else {
				result = db.FirstValue(sql);
				htSqlVal.Add(sql, result);
			}
			return result;
		}

		/// <summary>
		/// Base pitch deviation of the small gear in mm, as text.
		/// </summary>
		private string JEss1
		{
			get {
				double d = sd1;
				string column = "125";

				// Column from the pitch diameter: up to 125 gives "125", up to 400 gives "400", up
				// to 800 gives "800", above that "1600"; d1=40 selects "125".
				if (d > 800) {
					column = "1600";
				} else if (d > 400) {
					column = "800";
				} else if (d > 125) {
					column = "400";
				}

				// 根据 模数，刀号取基节极限偏差
				try {
					double coneAngle = soo1 * 180 / Math.PI;
					// Takes the first row by ID whose Mm is at least the module and whose data is
					// at least the cone angle in degrees.
					string cmdText = "select top 1 [" + column + "] from [J_0_Ess] where [Mm]>=" + sMt + " and [data]>=" + coneAngle + " order by [ID] ASC";
					object obj = backFirstValue(cmdText);
					// Base deviation times a correction factor read from column steam1 of the row
					// named by cmbJmin, then divided by 1000. If any step here throws, the catch
					// returns the base value divided by 1000, or the raw object's text when that
					// value is not numeric.
					try {
						Int16 deviation = Convert.ToInt16(obj);
						// 修正系数
						string type = cmbJmin.Text.Replace("'", "''");
						cmdText = "select top 1 [" + steam1 + "] from [J_0_Ess_i] where [Type] ='" + type + "'";
						double ess = Convert.ToDouble(backFirstValue(cmdText));
						ess = deviation * ess;
						ess /= 1000; // 转单位mm
						return (ess).ToString();

					} catch {
						try {
							obj = Convert.ToDouble(obj) / 1000; // 转单位mm
						} catch {
						}
						return obj.ToString();
					}
				} catch {
					// Anything else that throws, including from the fallback path, ends as "-".
					return "-";
				}
			}
		}

		/// <summary>
		/// Same lookup as JEss1 for the large gear, using d2, soo2 and steam2.
		/// </summary>
		private string JEss2
		{
			get {
				double d = sd2;
				string column = "125";

				if (d > 800) {
					column = "1600";
				} else if (d > 400) {
					column = "800";
				} else if (d > 125) {
					column = "400";
				}

				// 根据 模数，刀号取基节极限偏差
				try {
					double coneAngle = soo2 * 180 / Math.PI;
					string cmdText = "select top 1 [" + column + "] from [J_0_Ess] where [Mm]>=" + sMt + " and [data]>=" + coneAngle + " order by [ID] ASC";
					object obj = backFirstValue(cmdText);
					try {
						Int16 deviation = Convert.ToInt16(obj);
						// 修正系数
						string type = cmbJmin.Text.Replace("'", "''");
						cmdText = "select top 1 [" + steam2 + "] from [J_0_Ess_i] where [Type] ='" + type + "'";
						double ess = Convert.ToDouble(backFirstValue(cmdText));
						ess = deviation * ess;
						ess /= 1000; // 转单位mm
						return (ess).ToString();

					} catch {
						try {
							obj = Convert.ToDouble(obj) / 1000; // 转单位mm
						} catch {
						}
						return obj.ToString();
					}
				} catch {
					return "-";
				}
			}
		}

		/// <summary>
		/// Depends on JFr1; a "-" there passes straight through, otherwise its text goes unquoted
		/// into the Fr comparison and a numeric result is divided by 1000.
		/// </summary>
		private string JTs1
		{
			get {
				try {
					// Doubling ] keeps the combo text inside the bracketed column name.
					string column = cmbJmax.Text.Replace("]", "]]");
					string Fr = JFr1;
					if (Fr == "-") {
						return "-";
					}

					// 根据精度等级和Fr值,查表9-相邻齿距极限偏差(theta*89 =0-45度)
					string cmdText = "select top 1 [" + column + "] from [J_0_Ts] where [Fr]>=" + Fr + " order by [ID] ASC";
					object result = backFirstValue(cmdText);
					try {
						result = Convert.ToDouble(result) / 1000;
					} catch {
					}
					return result.ToString();
				} catch {
					return "-";
				}
			}
		}
	#endregion

	}
}
