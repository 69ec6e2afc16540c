/*
 * Builds a bevel gear part in SolidWorks from a template and computes the 2D tooth profiles it is
 * cut with. JKX_CreateInSW clicks the calculate button and reads geometry from the array returned
 * by shengchengjisuan, then drives named template dimensions through dimm. For six sections along
 * the face width it calls GetPoints, briefly swapping the module in Mt and cmbM.Text, and maps
 * each profile onto the cone as a rotated 3D sketch. Those sketches feed a cut blend that is
 * patterned around the axis ZGear times. GetPoints returns a 110×2 array with the points in the
 * low rows, the point count in row 100 and diameters in rows 101–105; Inv, Ainv and the Xa/Xb/Xc
 * properties supply involute and shift-coefficient maths.
 */
using System;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Interop.Office.Core;

using System.Collections;


namespace Interop.Office.Core
{
	/// <summary>
	/// 锥齿轮参数计算
	/// </summary>
	internal partial class frmExpert_Belel : System.Windows.Forms.Form
	{
		#region isGear
		/// <summary>
		/// Returns false only when the template file is missing; every other path returns true, and
		/// failed features are reported through alerts instead. bIsGear1 selects which gear's tooth
		/// count and pitch diameter are used.
		/// </summary>
		bool JKX_CreateInSW(bool bIsGear1)
		{
			// The hand comes from the combo text, and the second gear is always built with the
			// opposite hand of the selection.
			bool bRight = (this.cmbDir.Text == "右旋");
			if (!bIsGear1) { bRight = !bRight; }

			string bsttempfile = "";
			// If neither of the first two options is checked, the third template is used.
			if (CG_bdd.Checked)
				bsttempfile = "2014_bdd.PRTDOT";
			else if (CG_ddx.Checked)
				bsttempfile = "2014_ddx.PRTDOT";
			else
				bsttempfile = "2014_dgc.PRTDOT";

			// The calculate button is clicked before shengchengjisuan builds its array, so the
			// values below come from a fresh calculation.
			toolCalculate.PerformClick();

			double[] arr = shengchengjisuan(bIsGear1);
			double ZGear = arr[17];
			double ZPivot = arr[18];

			double beta = arr[14];
			double delta = arr[15];
			double thetaA = arr[12];
			double thetaF = arr[13];
			
			double R = arr[20];
			double Rn = R / Math.Cos(thetaF);
			double B2 = arr[21];
			double rf = arr[6];
			double dac = arr[19];
			double x0 = arr[0];
			double x1 = arr[1];
			double x2 = arr[2];
			// The index order is not sequential: x3 comes from arr[4] and x4 from arr[3]. Keep
			// this mapping if the array layout changes.
			double x3 = arr[4];
			double x4 = arr[3];
			double x5 = arr[9];
			double x6 = arr[5];
			double y6 = arr[11];


			string dwgfilename = AllData.StartUpPath + "\\gear\\" + bsttempfile;
			if (!System.IO.File.Exists(dwgfilename))
			{
				MessageBox.Show("锥齿轮模板文件丢失，请确认下面的文件存在，然后才能继续生成！");
				return false;
			}
			SolidWorksMethod swAPI = new SolidWorksMethod();
            ModelDoc2 swPart = (ModelDoc2)AllData.NewDoc(false, false, dwgfilename);
			AllData.iSwApp.Visible = true;
            swPart = (ModelDoc2)AllData.iSwApp.ActivateDoc(swPart.GetTitle());
			swPart.SetTitle2(StringOperate.Big5Convert("圆锥齿轮" + ZGear.ToString() + "×" + this.cmbM.Text));

			// Dimension names are shifted against the variables (x0 takes dac, x1 takes x0, and so
			// on), and dimm silently skips any name the template lacks.
			dimm("x0@草图1", dac, swPart);
			dimm("x1@草图1", x0, swPart);
			dimm("x2@草图1", x1, swPart);
			dimm("x3@草图1", x2, swPart);
			dimm("x4@草图1", x4, swPart);
			dimm("x5@草图1", x3, swPart);
			dimm("x6@草图1", x6, swPart);
			dimm("y6@草图1", y6, swPart);

			dimm("y1@草图1", rf, swPart);
			dimm("y4@草图1", x5, swPart);


			dimm("thf@草图1", thetaF, swPart);
			dimm("tha@草图1", thetaA, swPart);

			swPart.EditRebuild3();
            swPart.Extension.SelectByID2("草图3", "SKETCH", 0, 0, 0, false, 0, null, 0);
			swPart.EditSketch();
			swPart.ClearSelection2(true);
			swPart.SketchManager.InsertSketch(true);
			swPart.EditRebuild3();
			double dd = 0.0;
			// Pitch diameter in metres from the module in millimetres: sMt = 3 and ZGear = 20 give
			// 0.06, so the circle below gets radius 0.03.
			dd = sMt * ZGear / 1000.0;

            swPart.Extension.SelectByID2("右视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
			swPart.InsertSketch();
			swPart.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
			swPart.CreateCircleByRadius2(0, 0, 0, dd / 2.0);
			swPart.EditRebuild3();//分度圆建完了.

			// The circle sketch just created is expected to be named 草图6. A template with a
			// different number of sketches would rename the wrong feature.
			swPart.Extension.SelectByID2("草图6", "SKETCH", 0, 0, 0, false, 0, null, 0);
            swPart.SelectedFeatureProperties(0, 0, 0, 0, 0, 0, 0, true, false, "装配参考分度圆");
			swPart.DeleteAllRelations();
			Dimension dimension;
			dimension = (Dimension)swPart.Parameter("D1@草图2");
			dimension.SetSystemValue2((x2 + 0.01), 1);
			dimension.SetSystemValue2(x2, 1);
			// zl is the axial span from dac to x2, the length the helix turn count below is spread
			// over.
			double zl = x2 - dac;
			// spl is the helix lead from the root radius rf and the angle beta, and num1 is the
			// number of turns across the length zl. Both are then divided or multiplied by
			// cos(delta) to follow the cone's slant.
			double spl = 2 * Math.PI * rf / Math.Tan(beta);
			double num1 = zl / spl;
			// zlj, the cone angle less the root angle, is passed to the helix as its taper.
			double zlj = delta - thetaF;
			spl = spl * Math.Cos(delta);
			num1 = num1 / Math.Cos(delta);
			//锥齿轮齿根和齿顶建完了；以下开始建立螺旋线和执行放样

			swPart.EditRebuild3();
			if (sbb > 0)	//螺旋角为零时，不画螺旋线路径
			{
                swPart.Extension.SelectByID2("草图5", "SKETCH", 0, 0, 0, false, 1, null, 0);
				// The helix uses pitch spl, 90% of the computed turns, taper zlj and a start angle
				// of 90° given in radians.
				swPart.InsertHelix(true, bRight, true, false, 0, 0, spl, num1 * 0.9, zlj, 90.0 / 180.0 * Math.PI);
				Feature feature = (Feature)((SelectionMgr)swPart.SelectionManager).GetSelectedObject5(1);
				if (feature != null)
				{
					string helxname = feature.Name;
				}
			}

            swPart.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
			swPart.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
			swPart.ViewZoomin();
			swPart.ViewZoomin();
			// k collects the feature names of the six section sketches in order, for the blend
			// selection below.
			string[] k = new string[6];
			// Sections sit at dx = 0, 0.22, … 1.10 × B2 from the outer end. For example, B2 = 0.02
			// gives steps of 0.0044, and the last section is at 0.022.
			double r1 = B2 * 0.22;
			for (int i = 0; i < 6; i++)
			{
				double dx = (i) * r1;
				double ha = dx / Math.Cos(delta);
				// For each section, ha is the offset along x, and xz and dx2 give the point on the
				// cone at distance R − dx. dx2 is also the local pitch radius used for the module
				// below.
				double xz = x2 - (R - dx) * Math.Cos(delta);
				double dx2 = (R - dx) * Math.Sin(delta);

				// dx3 scales the section distance by Rn/R and projects it through cos(delta −
				// thetaF). Dividing by the helix pitch spl then gives adb2, the fraction of a turn
				// the section must be twisted.
				double dx3 = dx * Rn / R;
				double adb = dx3 * Math.Cos(delta - thetaF);
				double adb2 = adb / spl;
				//螺旋轨迹:开始角。默认螺旋角为零时也要能执行正确的放样。

				double hlj;
				// The twist is in radians. With adb2 = 0.1, a right hand gives 36° (0.628 rad) and
				// a left hand gives 324° (5.655 rad).
				if (bRight)
				{
					hlj = ((360 * adb2 * Math.PI) / 180.0);
				}
				else
				{
					hlj = (360.0 - 360 * adb2) * Math.PI / 180.0;
				}

				double lxm = sMt;
				#region 计算齿廓
				// The local module is the section diameter 2·dx2 in millimetres over the tooth
				// count. For example, dx2 = 0.03 m and ZGear = 20 give 3. Mt and cmbM.Text are
				// restored from sMt right after GetPoints, so later sections and the final
				// attributes use the real module.
				double tmpdx2 = dx2 * 2000.0 / ZGear;
				cmbM.Text = tmpdx2.ToString();
				this.Mt = tmpdx2;
				toolCalculate.PerformClick();
				double[,] profile = GetPoints(bIsGear1);
				this.Mt = lxm;
				cmbM.Text = lxm.ToString();
				#endregion
				swPart.SketchManager.Insert3DSketch(true);
				// Row 100 holds the point count, so pp is the last point index.
				int pp = Convert.ToInt16(profile[100, 0]) - 1;
				for (int j = 0; j <= pp; j++)
				{
					// Profile coordinates come in millimetres and are converted to metres for the
					// sketch API.
					profile[j, 0] = profile[j, 0] / 1000;
					profile[j, 1] = profile[j, 1] / 1000.0;
					// Each profile point (x, y) is placed on the cone: y is split by the cone
					// angle delta into axial and radial parts, shifted by the section offset ha,
					// and x becomes the z coordinate. The second loop mirrors it in z to form the
					// opposite flank.
					swPart.SketchSpline(pp - j, (Math.Sin(delta) * profile[j, 1] + ha), (Math.Cos(delta) * profile[j, 1]), profile[j, 0]);
				}

				for (int j = 0; j <= pp; j++)
				{
					swPart.SketchSpline(pp - j, (Math.Sin(delta) * profile[j, 1] + ha), (Math.Cos(delta) * profile[j, 1]), -profile[j, 0]);
				}
				//其它辅助线
				swPart.CreateLine2(ha, 0, 0, xz, dx2, 0).ConstructionGeometry = true;
				swPart.CreateLine2((Math.Sin(delta) * profile[0, 1] + ha), (Math.Cos(delta) * profile[0, 1]), profile[0, 0], (Math.Sin(delta) * profile[0, 1] + ha), (Math.Cos(delta) * profile[0, 1]), -profile[0, 0]);
				swPart.CreateLine2((Math.Sin(delta) * profile[pp, 1] + ha), (Math.Cos(delta) * profile[pp, 1]), profile[pp, 0], (Math.Sin(delta) * profile[pp, 1] + ha), (Math.Cos(delta) * profile[pp, 1]), -profile[pp, 0]);
				// Each section's diameters and rj (rows 101–105) are stored as model attributes
				// suffixed with the section index.
				swAPI.SetAtrByModel(("G_Dn_" + i.ToString()), profile[101, 0].ToString(), swPart);
				swAPI.SetAtrByModel(("G_Df_" + i.ToString()), profile[102, 0].ToString(), swPart);
				swAPI.SetAtrByModel(("G_Db_" + i.ToString()), profile[103, 0].ToString(), swPart);
				swAPI.SetAtrByModel(("G_Da_" + i.ToString()), profile[104, 0].ToString(), swPart);
				swAPI.SetAtrByModel(("G_Sw_" + i.ToString()), profile[105, 0].ToString(), swPart);
				// The rotation is skipped for a zero twist and for a full turn (within 1e-5 rad).
				// It turns the box-selected section about the x axis through (ha, 0, 0).
				if (hlj > 0 && Math.Abs((hlj - 2 * Math.PI)) > 0.00001)
				{
					swPart.ClearSelection2(true);
					swPart.Extension.SketchBoxSelect(0, (-dx2), dx2 * 2, x2 * 2, dx2 * 3, -dx2 * 2);
					swPart.SketchManager.RotateOrCopy3DAboutXYZ(false, 1, false, ha, 0, 0, hlj, 0, 0);
				}

				// Closing the 3D sketch is expected to leave it selected. If nothing is selected,
				// a blocking alert asks the user to select it before its name is read.
				swPart.SketchManager.Insert3DSketch(true);
				SelectionMgr swSelMgr2 = (SelectionMgr)swPart.SelectionManager;
				Feature swGears2 = (Feature)swSelMgr2.GetSelectedObject5(1);
				if (swGears2 == null)
				{
					StringOperate.Alert("请手工选中当前创建的草图，然后单击【确定】按钮！");
					swGears2 = (Feature)swSelMgr2.GetSelectedObject5(1);
				}

				k[i] = swGears2.Name;
				swPart.ClearSelection2(true);
			}
			// Only the first sketch replaces the selection and the rest append, so the blend
			// receives the sections in build order.
			for (int i = 0; i < k.Length; i++)
			{
				if(i==0)
					swPart.Extension.SelectByID2(k[i], "SKETCH", 0, 0, 0, false, 0, null, 0);
				else
					swPart.Extension.SelectByID2(k[i], "SKETCH", 0, 0, 0, true, 0, null, 0);
			}

            swPart.ShowNamedView2(StringOperate.CEN("*等轴测"), (int)swStandardViews_e.swIsometricView);
			swPart.ViewZoomin();
			swPart.ViewZoomin();
			swPart.ViewZoomin();
			swPart.ViewZoomin();
			swPart.ViewZoomin();
			// InsertCutBlend returns null on failure. The block below retries once with the helix
			// selected as an extra reference before the sketches.
			Feature cutlogft = swPart.FeatureManager.InsertCutBlend(false, true, false, 1, 6, 6, false, 0, 0, 0, true, true);
			#region 放样錯误的补充选择螺旋线

			//原来的螺旋线草图已经没有额外暴露出来的独立子草图,相当于出错了。
			//只有重选螺旋线才能解决。
			if(cutlogft==null){
				string helixName = StringOperate.CEN("螺旋线/涡状线1");
				swPart.Extension.SelectByID2(helixName, "REFERENCECURVES", 0, 0, 0, false, 4098, null, 0);
				for (int i = 0; i < k.Length; i++)
					swPart.Extension.SelectByID2(k[i], "SKETCH", 0, 0, 0, true, 0, null, 0);
				cutlogft = swPart.FeatureManager.InsertCutBlend(false, true, false, 1, 6, 6, false, 0, 0, 0, true, true);

			}
			#endregion
			if (cutlogft != null)
			{
				swPart.ClearSelection2(true);
                swPart.Extension.SelectByID2(cutlogft.Name, "BODYFEATURE", 0, 0, 0, false, 4, null, 0);
                swPart.Extension.SelectByID2("基准轴1", "AXIS", 0, 0, 0, true, 1, null, 0);
				// The cut is patterned around 基准轴1 with ZGear instances at 2π/ZGear spacing, e.g.
				// 20 teeth give 0.314 rad.
				Feature fea = swPart.FeatureManager.FeatureCircularPattern2((int)ZGear, 2 * Math.PI / ZGear, false, "NULL", false);
				swPart.ShowNamedView2(StringOperate.CEN("*等轴测"), (int)swStandardViews_e.swIsometricView);
				swPart.ViewZoomtofit2();

				swPart.SetUserPreferenceToggle(198, true);

				Dimension DimZ = null;
				try
				{
					// If the pattern failed, fea is null and fea.Name throws. The message text
					// checked below is the Chinese-locale NullReferenceException message, so that
					// case is reported as a failed cut blend.
					DimZ = (Dimension)swPart.Parameter("D1@" + fea.Name);
					if (DimZ != null)
					{
						DimZ.Name = "Z";
					}
				}
				catch (Exception ex)
				{
					if (ex.Message.Contains("未将对象引用设置到对象的实例"))
					{
						StringOperate.Alert("切除放样失败，请检查参数设计是否合理");
					}
					else
					{
						StringOperate.Alert(ex.Message);
					}
				}
			}
			else
			{
				StringOperate.Alert("放样切除失败,请手动选择所有的3D草图执行放样，然后阵列放样特征！");
			}


			try
			{
				// Gear-level attributes are written whether or not the cut succeeded. The tooth
				// count and pitch diameter come from gear 1 or gear 2 according to bIsGear1.
				swAPI.SetAtrByModel("模数", sMt.ToString(), swPart);
				swAPI.SetAtrByModel("压力角", at.ToString(), swPart);
				swAPI.SetAtrByModel("螺旋角", bb.ToString(), swPart);

				if (bIsGear1)
				{
					swAPI.SetAtrByModel("齿数", this.sZ1.ToString(), swPart);
					swAPI.SetAtrByModel("分度圆直径", sd1.ToString(), swPart);
				}
				else
				{
					swAPI.SetAtrByModel("齿数", this.sZ2.ToString(), swPart);
					swAPI.SetAtrByModel("分度圆直径", sd2.ToString(), swPart);
				}

			}
			catch (Exception ex)
			{
				StringOperate.Alert(ex.Message);
			}
			return true;
		}

		#endregion
        /// <summary>
        /// Like GetPoints, but it always uses sx2n, samples from at1 until 61 points or a radius
        /// above da + 2·hf, and overwrites the first three points with root points. Row 100 holds
        /// count − 1 rather than the count.
        /// </summary>
        internal double[,] GetPoints2(bool bIsGear1)
        {
            //返回排列好的齿形数组
            double[,] p = new double[110, 2];
            double zj;
            if (bIsGear1)
            {
                // Virtual tooth count Z / cos(helix angle), rounded. For example, Z1 = 20 and soo1
                // = 0.3 give 20 / 0.9553 = 20.94, which rounds to 21.
                zj = this.sZ1 / Math.Cos(this.soo1);
            }
            else
            {
                zj = this.sZ2 / Math.Cos(this.soo2);
            }
            zj = Math.Round(zj, 0);
            double dd = sMt * zj;//模数*齿数/cos螺旋角
            //齿根
            double dc = dd - 2 * (shan + scn) * sMt;
            double db = dd - 2 * shan * sMt;
            double dp = dd + 2 * shan * sMt;
            double rp = dd * Math.Sin(Math.PI / (2 * zj) + 2 * sx2n * Math.Tan(san) / zj);
            double at1 = (Math.PI * sMt - rp) / dd - Inv(sat);
            double da = dp / 2;
            double ra = db / 2;
            double rf = dc / 2;
            double hf = ra - rf;

            double x;
            x = at1;

            int count = 0;
            for (double i = x; i <= 2; i += 0.02)
            {
                p[count, 0] = ra * Math.Cos(-at1) * (Math.Sin(i) - i * Math.Cos(i)) - ra * Math.Sin(-at1) * (Math.Cos(i) + (i * Math.Sin(i)));
                p[count, 1] = ra * Math.Sin(-at1) * (Math.Sin(i) - i * Math.Cos(i)) + ra * Math.Cos(-at1) * (Math.Cos(i) + (i * Math.Sin(i)));
                if (count > 60 | p[count, 1] > da + hf * 2)
                {
                    break;
                }
                count = count + 1;
            }
            // Points 0–2 are replaced: point 1 is point 0 shifted by hf on both axes, point 0
            // halves its x, and point 2 steps along a 45° arc of radius hf.
            p[1, 0] = p[0, 0] - hf;
            p[1, 1] = p[0, 1] - hf;

            p[0, 0] = (p[1, 0] * 0.5);
            p[0, 1] = p[1, 1];
            p[2, 0] = (p[1, 0] + hf * Math.Sin((45.0 / 360.0 * 2 * Math.PI)));
            p[2, 1] = (p[1, 1] + (hf - hf * Math.Cos((45.0 / 360.0 * 2 * Math.PI))));

            p[100, 0] = (count - 1);
            p[100, 1] = Math.PI * dd / Math.Tan(0);

            p[101, 0] = dd;
            p[102, 0] = dc;
            p[103, 0] = db;
            p[104, 0] = dp;
            p[105, 0] = rp;
            return p;
        }

        /// <summary>
        /// Returns the involute flank for the rounded virtual tooth count, trimmed above the root
        /// and prefixed with three root points. Rows 101–105 hold dd, dc, db, daa and rj.
        /// </summary>
        internal double[,] GetPoints(bool bIsGear1)
        {
            //返回排列好的齿形数组
            double zj =0;
            if (bIsGear1)
            {
                zj = Math.Round(this.sZ1 / Math.Cos(this.soo1));
            }
            else
            {
                zj =Math.Round( this.sZ2 / Math.Cos(this.soo2));
            }
            double dd = sMt * zj;//模数*齿数/cos螺旋角
            //齿根
            double dc = dd - 2 * (shan + scn) * sMt;
            // dce is dd·cos(sat), and its half ra is the radius the involute is generated from.
            // For example, dd = 63 and sat = 20° give dce = 59.2 and ra = 29.6.
            double dce = dd * Math.Cos(sat);
            double db = dd - 2 * shan * sMt;
            //齿顶边圆
            double daa = dd + 2 * shan * sMt;

            //求基圆坐标i
            double rj = dd * Math.Sin(Math.PI / (2 * zj) + 2 * (bIsGear1 ? sx1n : sx2n) * Math.Tan(san) / zj);
            double at1 = (Math.PI * sMt - rj) / dd - Inv(sat);
            at1=-at1;//渐开线方程必须取负的，那样弧线才在另一侧。

            double ra = dce / 2;
            double rb = db / 2;
            double rf = dc / 2;


            double hf = rb - rf;

            double x;

            // When dce is not above the limit, ra ≤ rf + sppn·sMt holds, so the Acos argument
            // stays within [0, 1].
            if (dce > dc + sppn * 2 * sMt)
            {
                x = 0;
            }
            else
            {
                x = Math.Acos(ra / (rf + sppn * sMt));
            }

            int count = 2;
            //根据公式按angle角度扫描，直到y=da(齿顶半径)的时候退出。

            for (double i = x; i <= 2; i += 0.02)
            {
                double ry = ra * Math.Sin(at1) * (Math.Sin(i) - i * Math.Cos(i)) + ra * Math.Cos(at1) * (Math.Cos(i) + i * Math.Sin(i));
                count = count + 1;
                //用于限制点的数量，必须小于99个，否则会造成数组越界。
                if (ry > daa / 1.9 || count > 95)
                {
                    break;
                }
            }
            dbPoint p0;
            System.Collections.ArrayList points = new System.Collections.ArrayList();
            // The curve is regenerated from the same start x, in the same 0.02 steps, for count
            // points.
            for (int j = 1; j <= count; j++)
            {
                //x y为展开后的坐标
                dbPoint tmpPoint;
                tmpPoint.x = ra * Math.Cos(at1) * (Math.Sin(x) - x * Math.Cos(x)) - ra * Math.Sin(at1) * (Math.Cos(x) + x * Math.Sin(x));
                tmpPoint.y = ra * Math.Sin(at1) * (Math.Sin(x) - x * Math.Cos(x)) + ra * Math.Cos(at1) * (Math.Cos(x) + x * Math.Sin(x));
                points.Add(tmpPoint);
                x = x + 0.02;
            }
            at1 = Math.Abs(at1);//左右的旋向只在坐标平移时限制符号.

            string swVersion = AllData.iSwApp.RevisionNumber();
            // The major version is the text before the first '.'. From 17 upward, n points after
            // the first are dropped, fewer for larger counts: zj < 15 drops 6, and zj = 22 drops
            // 4. This needs more than n points in the list.
            if (Convert.ToInt16(swVersion.Remove(swVersion.IndexOf('.'))) >= 17)
            {
                short n = 6;
                if (zj >= 15)
                {
                    n = 5;
                }
                if (zj >= 20)
                {
                    n = 4;
                }
                if (zj >= 25)
                {
                    n = 3;
                }
                if (zj >= 30)
                {
                    n = 2;
                }
                if (zj >= 35)
                {
                    n = 1;
                }
                if (zj >= 40)
                {
                    n = 0;
                }
                for (int ee = 0; ee < n; ee++)
                {
                    points.RemoveAt(1);
                }
            }
            // Points at or below the root radius are removed. The index steps back so the element
            // shifted into the slot is checked too. At least one point must remain for points[0]
            // below.
            for (int i_sf = 0; i_sf < points.Count; i_sf++)
            {
                if (((dbPoint)points[i_sf]).y <= rf)
                {
                    points.RemoveAt(i_sf);
                    i_sf--;
                }
            }

            p0 = (dbPoint)points[0];

            // The three root points: p1 pulls x in to 90% and caps y at rb, p2 shifts x by hf and
            // caps y at rf, and p5 pulls p2 in to 80%. Each Insert(0) pushes the earlier ones
            // back, so the final order is p5, p2, p1, then the flank.
            dbPoint p1 = new dbPoint();
            p1.x = p0.x * 0.9;
            p1.y = Math.Min(rb, p0.y);
            dbPoint p2 = new dbPoint();
            p2.x = Math.Abs(p1.x - hf);
            p2.y = Math.Min(rf, p0.y);

            dbPoint p5 = new dbPoint();
            p5.x = p2.x * 0.8;
            p5.y = p2.y;
            points.Insert(0, p1);
            points.Insert(0, p2);
            points.Insert(0, p5);
            double[,] p = new double[110, 2];

            for (int i_sf = 0; i_sf < points.Count; i_sf++)
            {
                dbPoint p_item = (dbPoint)points[i_sf];
                p[i_sf, 0] = p_item.x;
                p[i_sf, 1] = p_item.y;
            }
            // Row 100 holds the full count; JKX_CreateInSW subtracts 1 to get the last index.
            p[100, 0] = points.Count;
            p[100, 1] = Math.PI * dd / Math.Tan(0);
            p[101, 0] = dd;
            p[102, 0] = dc;
            p[103, 0] = db;
            p[104, 0] = daa;
            p[105, 0] = rj;
            return p;
        }

		/// <summary>
		/// Value type held boxed in an ArrayList. Editing a cast copy does not change the list, so
		/// points are built fully before insertion.
		/// </summary>
		internal struct dbPoint
		{
			public double x, y;
		}

		#region   //Inv与Ainv过程
		#region 渐开线公式
		/// <summary>
		/// Involute function tan a − a, with bAngle converting degrees first. For example, Inv(20,
		/// true) = 0.3640 − 0.3491 = 0.0149. A one-argument call binds to the overload below, since
		/// C# prefers the candidate without a defaulted parameter.
		/// </summary>
		internal double Inv(double a, bool bAngle=false)
		{
			//渐开线公式
			if (bAngle)
			{
				a = a * Math.PI / 180;
			}
			return Math.Tan(a) - a;

		}
		/// <summary>
		/// 传递的是弧度值
		/// </summary>
		/// <param name="a"></param>
		/// <returns></returns>
		internal double Inv(double a)
		{
			//渐开线公式
			return Math.Tan(a) - a;
		}

		#endregion

		/// <summary>
		/// Returns the first element strictly greater than t in array order, or t itself when none
		/// is. With {1, 1.25, 1.5}, t = 1.25 gives 1.5.
		/// </summary>
		internal double GetArr(double[] Arr, double t)
		{
			for (int i = 0; i < Arr.Length; i++)
			{
				if (t < Arr[i])
					return Arr[i];
			}
			return t;
		}
		/// <summary>
		/// Inverse involute by bracketing in float. Steps of 0.1 up to π/2 find the first angle
		/// whose involute exceeds the input, and each later pass rescans that bracket with a step
		/// ten times smaller, down to 1e-7. For example, Ainv(0.0149) lands near 0.349 rad (20°).
		/// An exact match returns at once, and an exception returns 0.
		/// </summary>
		internal double Ainv(double dA1)
		{
			//以0.1为基数向上搜索

			float x1 = Convert.ToSingle(dA1);
			try
			{
				float znum = 0;
				float xnum = 0;
				float ssum = 0;
				float ksum = 0;

				do
				{//起始值，

					if (Math.Tan(ksum) - ksum > x1)
					{
						xnum = ksum - .1f;
						znum = 0 + ksum;
						break;
					}
					if (Math.Tan(ksum) - ksum == x1)
					{
						return ksum;
					}
					ksum = ksum + 0.1f;
					// ssum is π/2, the upper limit of the coarse search. If it is reached without
					// exceeding the input, xnum and znum stay 0 and the fine passes scan from
					// zero.
					ssum = (float)(90 / 360.0 * 2 * Math.PI);

				} while (ksum <= ssum);
				double dimwz = znum + 0.01f;
				ksum = xnum;//变小一行
				for (ksum = xnum; ksum <= dimwz; ksum += 0.01f)
				{
					if ((Math.Tan(ksum) - ksum > x1))
					{
						xnum = ksum - 0.01f;
						znum = 0 + ksum;
						break;
					}
					if ((Math.Tan(ksum) - ksum == x1))
					{
						return ksum;
					}
				}
				double dimwz1 = znum + 0.001f;
				ksum = xnum;

				for (ksum = xnum; ksum <= dimwz1; ksum += 0.001f)
				{
					if ((Math.Tan(ksum) - ksum > x1))
					{
						xnum = ksum - 0.001f;
						znum = 0 + ksum;
						break;
					}
					if ((Math.Tan(ksum) - ksum == x1))
					{
						return ksum;
					}
				}

				float dimwz3 = znum + 0.0001f;
				ksum = xnum;
				for (ksum = xnum; ksum <= dimwz3; ksum += 0.0001f)
				{
					if ((Math.Tan(ksum) - ksum > x1))
					{
						xnum = ksum - 0.0001f;
						znum = 0 + ksum;
						break;
					}
					if ((Math.Tan(ksum) - ksum == x1))
					{
						return ksum;
					}
				}
				float dimwz4 = znum + 0.00001f;
				ksum = xnum;
				for (ksum = xnum; ksum <= dimwz4; ksum += 0.00001f)
				{
					if ((Math.Tan(ksum) - ksum > x1))
					{
						xnum = ksum - 0.00001f;
						znum = 0 + ksum;
						break;
					}
					if ((Math.Tan(ksum) - ksum == x1))
					{
						return ksum;
					}
				}
				float dimwz5 = znum + 0.000001f;
				ksum = xnum;
				for (ksum = xnum; ksum <= dimwz5; ksum += 0.000001f)
				{
					if ((Math.Tan(ksum) - ksum > x1))
					{
						xnum = ksum - 0.000001f;
						znum = 0 + ksum;
						break;
					}
					if ((Math.Tan(ksum) - ksum == x1))
					{
						return ksum;
					}
				}
				float dimwz6 = znum + 0.0000001f;
				ksum = xnum;
				for (ksum = xnum; ksum <= dimwz6; ksum += 0.0000001f)
				{
					if ((Math.Tan(ksum) - ksum > x1))
					{
						// The final bracket is closed by returning half a step below the
						// overshooting angle.
						return ksum - 0.00000005;
					}
					if ((Math.Tan(ksum) - ksum == x1))
					{
						return ksum;
					}
				}
			}
			catch
			{
			}
			return 0;
		}
		#endregion
		#region 修正齿轮部分


		/// <summary>
		/// For example, shan = 1, scn = 0.25, sppn = 0.38 and sat = 20° give 1.25 − 0.38 × 0.658 ≈
		/// 1.0.
		/// </summary>
		private double m_ha0
		{
			get { return (shan + scn - sppn * (1 - Math.Sin(sat))); }
		}

		/// <summary>
		/// Rounded to 4 decimals, using Z1 and the helix angle sbb; Xa2 is the same with Z2.
		/// </summary>
		internal double Xa1
		{
			get { return Math.Round(m_ha0 - ((1 - Math.Cos(this.sat) / Math.Cos(Inv(sat) + Math.PI / (2 * Z1))) * Z1) / (2 * Math.Cos(sbb)), 4); }
		}

		internal double Xa2
		{
			get { return Math.Round(m_ha0 - ((1 - Math.Cos(this.sat) / Math.Cos(Inv(sat) + Math.PI / (2 * Z2))) * Z2) / (2 * Math.Cos(sbb)), 4); }
		}

		internal double Xb1
		{
			// The result passes through float precision before returning as double. For example,
			// m_ha0 = 1, szv1 = 17 and sin²20° = 0.117 give about 0.0055.
			get { return Convert.ToSingle(m_ha0 - (this.szv1 * Math.Pow(Math.Sin(this.sat), 2)) / 2); }
		}

		internal double Xb2
		{
			get { return Convert.ToSingle(m_ha0 - (this.szv2 * Math.Pow(Math.Sin(this.sat), 2)) / 2); }
		}

		internal double Xc1
		{
			// Same form as Xb1, but with five sixths of m_ha0.
			get { return ((5 * m_ha0 / 6) - (szv1 * Math.Pow(Math.Sin(sat), 2)) / 2); }
		}

		internal double Xc2
		{
			get { return ((5 * m_ha0 / 6) - (szv2 * Math.Pow(Math.Sin(sat), 2)) / 2); }
		}


        #endregion
		/// <summary>
		/// Looks up a dimension by "name@sketch" and sets it in system units (metres and radians).
		/// Unknown names return null and are skipped without error.
		/// </summary>
		void dimm(string name, double value, ModelDoc2 doc)
		{
			Dimension dimension = (Dimension)doc.Parameter(name);
			if (dimension != null)
			{
				dimension.SetSystemValue2(value, 1);
			}
		}
	}
}
