/*
 * Draws a 2D preview of a faceted section and builds the matching solid in a SolidWorks part.
 * DrawIMG outlines an L by R rectangle scaled by xCount, fills alternating hatched bands inside
 * it, then adds the base class's left and right edge marks. Create extrudes a cylinder of length
 * this.L, sketches one sector profile on its end face, cuts it, and then repeats that cut around a
 * named axis NumberOfFacets times. Both methods read the shared string argument array from index
 * 11 on.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SolidWorks.Interop.sldworks;

namespace Interop.Office.Core.S {
	[Serializable]
	public class CPnl16 : CPnl {
		/// <summary>
		/// When true, the sketch leaves out the outer arc and runs both sector side lines from the
		/// origin, not from the outer arc ends.
		/// </summary>
		public bool inorout = false;
		public CPnl16(string[] strArrargs) {
			strArrArgs = strArrargs;
			ID = 16;
		}
		public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect) {
			this.i_startX = i_startX;
			this.i_startY = i_startY;
			this.xCount = xCount;
			// Each draw writes "0" into entries 3 and 6 of the shared argument array and resets
			// both base-class indices.
			strArrArgs[3] = strArrArgs[6] = "0";
			iLeftIndex = iRightIndex = 0;
			string[] strArgs = strArrArgs;
			int iRectangleCount = Convert.ToInt16(strArgs[11]);
			Pen pen = new Pen(Color.Black);
			if (isSelect) pen.Color = Color.Blue;
			G.DrawRectangle(pen, i_startX, Convert.ToInt16(i_startY - R * xCount * 0.5), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));
			HatchBrush brush = new HatchBrush(HatchStyle.Percent60, Color.Black, Color.White);
			int iRecWidth = Convert.ToInt16(L * xCount) - 2;
			// Band height is the scaled height divided by argument 11. The first band starts half
			// a band below the top edge, and each band is two band heights below the last, so
			// hatched and empty bands alternate. Example: R=20, xCount=2 and 4 bands give a height
			// of 10, so bands start at startY-15 and startY+5.
			double iRecHight = R * xCount / iRectangleCount;
			double dtmpYOtherPnt = i_startY - R * xCount * 0.5 + iRecHight * 0.5;
			double dtmpYMax = i_startY + R * xCount * 0.5 - 1;
			for (int ii = 0; ii < iRectangleCount; ii++) {
				int iTmpY = Convert.ToInt16(dtmpYOtherPnt);
				int iTmpH = Convert.ToInt16(iRecHight);
				// A band that would reach the bottom border is cut to end at dtmpYMax, one pixel
				// above the bottom edge, and the loop stops there.
				if (iTmpY + iTmpH >= dtmpYMax) {
					iTmpH = Convert.ToInt16(dtmpYMax - iTmpY);
					G.FillRectangle(brush, i_startX + 1, iTmpY, iRecWidth, iTmpH);
					break;
				}
				G.FillRectangle(brush, i_startX + 1, iTmpY, iRecWidth, iTmpH);
				dtmpYOtherPnt += iRecHight * 2;
			}
			pen.Color = Color.FromArgb(88, 88, 88);
			DrawAngel_Left(G, pen);
			DrawAngel_Right(G, pen);
			brush.Dispose();
			pen.Dispose();
		}
		public override void Create(IModelDoc2 Part, double x, bool bCreate) {
			#region 参数
			// The local L from argument 12 shadows the base field. The extrusion depth and the
			// face pick below use this.L instead.
			double NumberOfFacets = Convert.ToDouble(strArrArgs[11]);
			double L = Convert.ToDouble(strArrArgs[12]);
			double MinDiameter = Convert.ToDouble(strArrArgs[13]);
			double MinThickness = Convert.ToDouble(strArrArgs[14]);
			double FilletR = Convert.ToDouble(strArrArgs[15]);
			#endregion
			#region 初始化草图
			// The radius is half of MinDiameter plus MinThickness. The division by 1000 changes
			// the argument values into the API's metres.
			Part.CreateCircleDB(0, 0, 0, (MinDiameter * 0.5 + MinThickness) / 1000);
			Part.FeatureManager.FeatureExtrusion(true, false, false, 0, 0, this.L / 1000, 0.01, false, false, false, false, 0,
				0, false, false, false, false, true, true, true);
			Part.ClearSelection2(true);
			// Picks the end face of the new extrusion at x + this.L along X, so the sector sketch
			// opens on that face.
			Part.Extension.SelectByID2("", "FACE", x + this.L / 1000, 0, 0.0, false, 0, null, 0);
			Part.SketchManager.InsertSketch(true);
			Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0); //正视于 "*正视于"
			#endregion
			#region 生成草图
			double MinThicknessHalf = MinThickness * 0.5;
			// iIDY = (MinDiameter/2)·√(1−a²) is the height at which the vertical slot sides at
			// ±MinThickness/2 meet the inner circle.
			double a = MinThicknessHalf / (MinDiameter * 0.5);
			double b = Math.Sqrt(1 - a * a);
			// For N facets the sector spans 360/N degrees. With N=6 the half-angle is 30°, sin is
			// 0.5 and cos is about 0.866, which places iID and iIDX on the inner circle at ±30°
			// from vertical.
			double x_Angle = 360 / NumberOfFacets;
			double x_Radian = x_Angle * Math.PI / 180;
			double x_sin = Math.Sin(x_Radian * 0.5);
			double x_cos = Math.Cos(x_Radian * 0.5);
			double maxMinThickness = MinThickness / 2 / 1000;
			double iID = MinDiameter * 0.5 * x_sin / 1000;
			double iKR = (L * 0.5 + MinThickness * 2) * x_sin / 1000;
			double iKLY = (L * 0.5 + MinThickness * 2) * x_cos / 1000;
			double iLR = L * 0.5 / 1000;
			double iIDY = MinDiameter * 0.5 * b / 1000;
			double iIDX = MinDiameter * 0.5 * x_cos / 1000;
			Part.ViewZoomTo2(-iKR, iIDX, 0.0, iKR, iKLY, 0.0);
			// These two arcs on the inner circle run from each sector edge to the slot side at
			// ±half thickness.
			SketchSegment slA1 = (SketchSegment)Part.CreateArc2(0, 0, 0, -iID, iIDX, 0, -maxMinThickness, iIDY, 0, 0);
			SketchSegment slA2 = (SketchSegment)Part.CreateArc2(0, 0, 0, maxMinThickness, iIDY, 0, iID, iIDX, 0, 0);
			if (!inorout) {
				SketchSegment slB1 = (SketchSegment)Part.CreateArc2(0, 0, 0, -iKR, iKLY, 0, iKR, iKLY, 0, 0);
			}
			// slC1 caps the slot at height L/2, and slC2 and slC3 are the slot sides that run down
			// to the inner circle.
			SketchSegment slC1 = (SketchSegment)Part.CreateArc2(0, 0, 0, maxMinThickness, iLR, 0, -maxMinThickness, iLR, 0, 0);
			SketchSegment slC2 = (SketchSegment)Part.CreateLine2(maxMinThickness, iLR, 0, maxMinThickness, iIDY, 0);
			SketchSegment slC3 = (SketchSegment)Part.CreateLine2(-maxMinThickness, iLR, 0, -maxMinThickness, iIDY, 0);

			if (!inorout) {
				SketchSegment slD1 = (SketchSegment)Part.CreateLine2(iKR, iKLY, 0, iID, iIDX, 0);
				SketchSegment slD2 = (SketchSegment)Part.CreateLine2(-iKR, iKLY, 0, -iID, iIDX, 0);
			} else {
				SketchSegment slD1 = (SketchSegment)Part.CreateLine2(0, 0, 0, iID, iIDX, 0);
				SketchSegment slD2 = (SketchSegment)Part.CreateLine2(0, 0, 0, -iID, iIDX, 0);
			}

			// Each fillet rounds one slot corner. The first Select4 call uses append=false, which
			// drops the previous pair before the second segment is added.
			Part.ClearSelection2(true);
			slC1.Select4(false, null);
			slC3.Select4(true, null);
			Part.SketchFillet2(FilletR / 1000, 2);
			slC1.Select4(false, null);
			slC2.Select4(true, null);
			Part.SketchFillet2(FilletR / 1000, 2);
			slA1.Select4(false, null);
			slC3.Select4(true, null);
			Part.SketchFillet2(FilletR / 1000, 2);
			slA2.Select4(false, null);
			slC2.Select4(true, null);
			Part.SketchFillet2(FilletR / 1000, 2);

			#endregion
			#region 双向拉伸
			// Closes the sketch and picks it again by a point on its segments before the cut.
			Part.SketchManager.InsertSketch(true);
			Part.Extension.SelectByID2("", "SKETCH", maxMinThickness, iKLY, 0.0, false, 0, null, 0);
			Feature swFeature = Part.FeatureManager.FeatureCut(true, false, false, 0, 0, this.L / 1000, 0, false, false, false, false, 0,
				0, false, false, false, false, false, true, true);
			#endregion
			// The circular pattern runs only when the cut returned a feature. It gives N copies
			// spaced 2π/N radians apart around the axis selected with mark 1.
			if (swFeature != null) {
				swFeature.Select(false);
				Part.ActivateSelectedFeature();
				Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"),"AXIS", 0, 0, 0, true, 1, null, 0);//"基准轴1"
				Feature swAdF = Part.FeatureManager.FeatureCircularPattern2((int)NumberOfFacets, 2 * Math.PI / NumberOfFacets, false, "NULL", false);
			}
		}
	}
}
