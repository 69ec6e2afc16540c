/*
 * Draws a 2D side outline of a shaft end and revolve-cuts the matching profile into a SolidWorks
 * part. One of four shapes is chosen by the string in argument 19: Stalk_A, Stalk_B, Stalk_C or
 * Stalk_R. DrawIMG scales argument values by xCount, writes the overall length and height back
 * into the base fields L and R, and draws from CPnl.iStartToDrawingX when isLeft is set or
 * mirrored from CPnl.iEndToDrawingX when it is not. Create sketches a closed profile in metres on
 * a named plane, starting at X 0 for a left end or at x otherwise, and revolves it a full turn
 * about a named axis as a cut. DrawIMG trims the argument strings in place, so Create sees the
 * trimmed values once a draw has run.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SolidWorks.Interop.sldworks;
namespace Interop.Office.Core.S {
	[Serializable]
	public class CPnl17 : CPnl {
		/// <summary>
		/// When true, the shape grows in +X from the start edge; when false, every X offset is
		/// subtracted from the end edge, mirroring the outline.
		/// </summary>
		public bool isLeft = false;
		public CPnl17(string[] strArrargs) {
			strArrArgs = strArrargs;
			ID = 17;
		}
		public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect) {
			this.i_startX = i_startX;
			this.i_startY = i_startY;
			this.xCount = xCount;
			strArrArgs[3] = strArrArgs[6] = "0";
			iLeftIndex = iRightIndex = 0;
			for (int i = 0; i < strArrArgs.Length; i++) {
				strArrArgs[i] = strArrArgs[i].ToString().Trim(new char[] { 'M', '(', ')' });
			}
			Pen pen = new Pen(Color.Black);
			if (isSelect) pen.Color = Color.Blue;
			// With a 60° angle, the point length a = (d/2)/tan 60° runs from the shaft edge to the
			// axis. Example: a diameter of 6 gives a ≈ 1.73.
			double radK = Math.PI / 3;
			string StringType = strArrArgs[19];
			switch (StringType) {
				case "Stalk_A": {
						#region 
						double D = xCount * Convert.ToDouble(strArrArgs[11]); //整体直径5
						double d = xCount * Convert.ToDouble(strArrArgs[12]); //轴直径3
						double D1 = xCount * Convert.ToDouble(strArrArgs[13]); //最大直径4
						double L1 = xCount * Convert.ToDouble(strArrArgs[14]); //长度1
						double L2 = xCount * Convert.ToDouble(strArrArgs[15]); //长度2
						#region 计算
						// Example with xCount=10, D=5, d=3, D1=4, L1=2: a ≈ 8.66, iX1 = start+20,
						// iX2 = round(start+61.34) = start+61, iX3 = round(61+8.66) = start+70.
						// Then L = 7 and R = 4 in unscaled units.
						double a = d * 0.5 / Math.Tan(radK);
						L = (D + L1) / xCount;
						R = D1 / xCount;
						#endregion
						int iStartX = CPnl.iStartToDrawingX;
						int iStartY = i_startY;
						// Convert.ToInt16 rounds to the nearest value and throws OverflowException
						// outside ±32767, so large xCount values or coordinates fail here.
						int iX1 = Convert.ToInt16(iStartX + L1);
						int iX2 = Convert.ToInt16(iX1 + D - a);
						int iX3 = Convert.ToInt16(iX2 + a);
						int iYStart = Convert.ToInt16(iStartY - D1 / 2);
						int iY11 = Convert.ToInt16(iStartY - d / 2);
						int iY12 = Convert.ToInt16(iStartY + d / 2);
						int iY2 = Convert.ToInt16(iStartY + D1 / 2);
						if (!isLeft) {
							iStartX = CPnl.iEndToDrawingX;
							iX1 = Convert.ToInt16(iStartX - L1);
							iX2 = Convert.ToInt16(iX1 - D + a);
							iX3 = Convert.ToInt16(iX2 - a);
						}
						// The six lines trace the outline: a taper from D1 to d over L1, the flat
						// shaft, the point on the axis, and back to the lower edge. The two
						// verticals mark the section changes at iX1 and iX2.
						G.DrawLine(pen, iStartX, iYStart, iX1, iY11);
						G.DrawLine(pen, iX1, iY11, iX2, iY11);
						G.DrawLine(pen, iX2, iY11, iX3, iStartY);
						G.DrawLine(pen, iX3, iStartY, iX2, iY12);
						G.DrawLine(pen, iX2, iY12, iX1, iY12);
						G.DrawLine(pen, iX1, iY12, iStartX, iY2);

						G.DrawLine(pen, iX2, iY11, iX2, iY12);
						G.DrawLine(pen, iX1, iY11, iX1, iY12);
						#endregion
					}
					break;
				case "Stalk_B": {//增加出轴长度(*)
						#region 
						double dLength = xCount * Convert.ToDouble(strArrArgs[11]); //增加出轴长度(*)
						double d = xCount * Convert.ToDouble(strArrArgs[12]); //最小直径3
						double d1 = xCount * Convert.ToDouble(strArrArgs[13]); //大直径4
						double d2 = xCount * Convert.ToDouble(strArrArgs[14]); //最大直径5
						double L1 = xCount * Convert.ToDouble(strArrArgs[15]); //小直径小端长度
						double L2 = xCount * Convert.ToDouble(strArrArgs[16]); //大直径小端长度
						#region 计算
						double a = d * 0.5 / Math.Tan(radK);
						// The step from d to d1 uses a 30° tangent, and the step from d1 to d2
						// uses a 60° tangent. Example with d=3, d1=4, d2=5 and dLength=10: a1 ≈
						// 0.866 and a2 ≈ 0.289, so L ≈ 11.155.
						double a1 = (d1*0.5-d*0.5) / Math.Tan(radK*0.5);
						double a2 = (d2*0.5-d1*0.5) / Math.Tan(radK);
						double dd = (d2 - d1) / 2;
						L = (a2 + a1 + dLength) / xCount;
						R = d2 / xCount;
						#endregion
						int iStartX = CPnl.iStartToDrawingX;
						int iStartY = i_startY;
						// iX1 ends the outer taper and iX2 ends the inner taper. iX3 starts the
						// point, and iX4 = iX3 + a is the tip on the axis.
						int iX1 = Convert.ToInt16(iStartX + a2);
						int iX2 = Convert.ToInt16(iStartX + a2 + a1);
						int iX3 = Convert.ToInt16(iX2 + dLength - a);
						int iX4 = Convert.ToInt16(iX3 + a);
						int iYStart = Convert.ToInt16(iStartY - d2 / 2);
						int iY12 = Convert.ToInt16(iStartY - d1 / 2);
						int iY11 = Convert.ToInt16(iStartY - d / 2);
						int iY21 = Convert.ToInt16(iStartY + d / 2);
						int iY22 = Convert.ToInt16(iStartY + d1 / 2);
						int iY2 = Convert.ToInt16(iStartY + d2 / 2);
						if (!isLeft) {
							iStartX = CPnl.iEndToDrawingX;
							iX1 = Convert.ToInt16(iStartX - a2);
							iX2 = Convert.ToInt16(iStartX - a2 - a1);
							iX3 = Convert.ToInt16(iX2 - dLength + a);
							iX4 = Convert.ToInt16(iX3 - a);
						}
						// The eight outline lines go from the d2 edge down both tapers to the tip
						// and back. The three verticals mark iX1, iX2 and iX3.
						G.DrawLine(pen, iStartX, iYStart, iX1, iY12);
						G.DrawLine(pen, iX1, iY12, iX2, iY11);
						G.DrawLine(pen, iX2, iY11, iX3, iY11);
						G.DrawLine(pen, iX3, iY11, iX4, iStartY);
						G.DrawLine(pen, iX4, iStartY, iX3, iY21);
						G.DrawLine(pen, iX3, iY21, iX2, iY21);
						G.DrawLine(pen, iX2, iY21, iX1, iY22);
						G.DrawLine(pen, iX1, iY22, iStartX, iY2);
						G.DrawLine(pen, iX2, iY11, iX2, iY21);
						G.DrawLine(pen, iX3, iY11, iX3, iY21);
						G.DrawLine(pen, iX1, iY12, iX1, iY22);
						#endregion
					}
					break;
				case "Stalk_C": {//增加出轴长度（*）
						#region 
						double d1 = xCount * Convert.ToDouble(strArrArgs[12]); //最小直径3
						double d2 = xCount * Convert.ToDouble(strArrArgs[13]); //大直径4
						double d3 = xCount * Convert.ToDouble(strArrArgs[14]); //最大直径5
						double D = xCount * Convert.ToDouble(strArrArgs[15]); //整体直径1
						double L1 = xCount * Convert.ToDouble(strArrArgs[16]); //小直径小端长度
						double L2 = xCount * Convert.ToDouble(strArrArgs[17]); //大直径小端长度

						#region 计算
						// a1 is the 60° taper from the overall diameter D down to d3. The length
						// adds L1, that taper, and a flat of L1−L2. Example with D=10, d3=8, L1=5,
						// L2=3: a1 ≈ 0.577, so L ≈ 7.577.
						double a1 = (D-d3)*0.5 / Math.Tan(radK);
						double L1L2 = L2 - a1;
						double L1L22 = L1 - L2;
						double L11 = a1;
						double L22 = L1L22;
						double dd = (D - d3) / 2;
						double dd23 = (d3 - d2)/2;
						L = (L1 + a1 + L1L22) / xCount;
						R = D / xCount;
						#endregion
						int iStartX = CPnl.iStartToDrawingX;
						int iStartY = i_startY;
						// iX11 ends the D-to-d3 taper and iX12 ends the d3-to-d2 taper at L2. iX13
						// ends the d2 flat at L1, iX21 ends the d2-to-d1 taper, and iX22 is the
						// flat end face.
						int iX11 = Convert.ToInt16(iStartX + a1);
						int iX12 = Convert.ToInt16(iStartX + L2);
						int iX13 = Convert.ToInt16(iStartX + L1);
						int iX21 = Convert.ToInt16(iX13 + a1);
						int iX22 = Convert.ToInt16(iX21 + L1L22);
						int iYStart = Convert.ToInt16(iStartY - D / 2);
						int iY111 = Convert.ToInt16(iStartY - d3 / 2);
						int iY11 = Convert.ToInt16(iStartY - d2 / 2);
						int iY12 = Convert.ToInt16(iStartY - d1 / 2);
						int iY21 = Convert.ToInt16(iStartY + d1 / 2);
						int iY22 = Convert.ToInt16(iStartY + d2 / 2);
						int iY221 = Convert.ToInt16(iStartY + d3 / 2);
						int iY2 = Convert.ToInt16(iStartY + D / 2);
						if (!isLeft) {
							iStartX = CPnl.iEndToDrawingX;
							iX11 = Convert.ToInt16(iStartX - a1);
							iX12 = Convert.ToInt16(iStartX - L2);
							iX13 = Convert.ToInt16(iStartX - L1);
							iX21 = Convert.ToInt16(iX13 - a1);
							iX22 = Convert.ToInt16(iX21 - L1L22);
						}
						// The outline runs from the top edge to the end face at iX22 and back. The
						// verticals mark each diameter change.
						G.DrawLine(pen, iStartX, iYStart, iX11, iY111);
						G.DrawLine(pen, iX11, iY111, iX12, iY11);
						G.DrawLine(pen, iX12, iY11, iX13, iY11);
						G.DrawLine(pen, iX13, iY11, iX21, iY12);
						G.DrawLine(pen, iX21, iY12, iX22, iY12);
						G.DrawLine(pen, iX22, iY12, iX22, iY21);
						G.DrawLine(pen, iX22, iY21, iX21, iY21);
						G.DrawLine(pen, iX21, iY21, iX13, iY22);
						G.DrawLine(pen, iX13, iY22, iX12, iY22);
						G.DrawLine(pen, iX12, iY22, iX11, iY221);
						G.DrawLine(pen, iX11, iY221, iStartX, iY2);
						G.DrawLine(pen, iX11, iY111, iX11, iY221);
						G.DrawLine(pen, iX12, iY11, iX12, iY22);
						G.DrawLine(pen, iX13, iY11, iX13, iY22);
						G.DrawLine(pen, iX21, iY12, iX21, iY21);
						#endregion
					}
					break;
				case "Stalk_R": {
						#region 
						double D = xCount * Convert.ToDouble(strArrArgs[11]); //轴直径1
						double d = xCount * Convert.ToDouble(strArrArgs[12]); //轴直径3
						double d1 = xCount * Convert.ToDouble(strArrArgs[13]); //最大直径4
						double r = xCount * Convert.ToDouble(strArrArgs[14]); //最大直径4
						#region 计算
						double a = d * 0.5 / Math.Tan(radK);
						// The preview radius is replaced by (D − a)/2, so argument 14 does not
						// affect the drawing here; only Create reads it. Because 2r = D − a, iX2
						// lands exactly where the point of length a begins.
						r = (D - a) * 0.5;
						L = D / xCount;
						R = d1 / xCount;
						#endregion
						int iStartX = CPnl.iStartToDrawingX;
						int iStartY = i_startY;
						int iX1 = Convert.ToInt16(iStartX + r);
						int iX2 = Convert.ToInt16(iX1 + r);
						int iX3 = Convert.ToInt16(iStartX + D);
						int iYStart = Convert.ToInt16(iStartY - d / 2 - r);
						int iY11 = Convert.ToInt16(iStartY - d / 2);
						int iY2 = Convert.ToInt16(iStartY + d / 2);
						int iY1 = Convert.ToInt16(iStartY + d / 2 + r);
						if (!isLeft) {
							iStartX = CPnl.iEndToDrawingX;
							iX1 = Convert.ToInt16(iStartX - r);
							iX2 = Convert.ToInt16(iStartX - r - r);
							iX3 = Convert.ToInt16(iStartX - D);
						}
						G.DrawLine(pen, iX1, iY11, iX2, iY11);
						G.DrawLine(pen, iX2, iY11, iX3, iStartY);
						G.DrawLine(pen, iX3, iStartY, iX2, iY2);
						G.DrawLine(pen, iX2, iY2, iX1, iY2);
						// GDI+ measures arc angles clockwise from +X with Y pointing down. A 90°
						// sweep from 90° therefore runs from the bottom of the circle to its left,
						// giving a quarter fillet from the shaft top at iX1 out to the start edge.
						// The mirrored case sweeps from the right side to the bottom instead.
						if (isLeft) {
							G.DrawArc(pen, (float)(iX1 - r), (float)(iYStart - r), (float)(r * 2), (float)(r * 2), 90, 90);
							G.DrawArc(pen, (float)(iX1 - r), (float)(iY1 - r), (float)(r * 2), (float)(r * 2), 180, 90);
						} else {
							G.DrawArc(pen, (float)(iX1 - r), (float)(iYStart - r), (float)(r * 2), (float)(r * 2), 0, 90);
							G.DrawArc(pen, (float)(iX1 - r), (float)(iY1 - r), (float)(r * 2), (float)(r * 2), 270, 90);
						}
						G.DrawLine(pen, iX1, iY11, iX1, iY2);//9
						G.DrawLine(pen, iX2, iY11, iX2, iY2);//8
						#endregion
					}
					break;
			}
			pen.Dispose();
		}
		public override void Create(IModelDoc2 Part, double x, bool bCreate) {
			// An x of 0 skips all geometry, even for a left end that would draw at X 0 anyway.
			if (x == 0) return;
			string[] strArrArgs = this.strArrArgs;
			double radK = Math.PI / 3;
			// The profile starts at iLX and lies on the negative-Y side of the axis line y = iLY.
			// It closes along that line, so revolving it about the axis gives a full solid.
			double iLX = x;
			double iLY = 0;
			if (isLeft) {
				iLX = 0;
			}
			Part.ClearSelection2(true);
			// The plane is selected by a name passed through StringOperate.CEN, and the sketch
			// opens on it after the view change.
			Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
			Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0); //正视于
			Part.SketchManager.InsertSketch(true);
			string StringType = strArrArgs[19];
			switch (StringType) {
				case "Stalk_A": {//螺杆梯形
						#region 参数
						// Multiplying by 0.001 changes the argument values into metres, the API's
						// length unit. The indices match DrawIMG's Stalk_A case.
						double D = 0.001 * Convert.ToDouble(strArrArgs[11]);  //轴直径1 5
						double d = 0.001 * Convert.ToDouble(strArrArgs[12]); //轴直径3 3
						double d1 = 0.001 * Convert.ToDouble(strArrArgs[13]); //最大直径4 4
						double L1 = 0.001 * Convert.ToDouble(strArrArgs[14]); //长度1 2
						double L2 = 0.001 * Convert.ToDouble(strArrArgs[15]); //长度2 2
						#endregion
						#region 计算
						double a = d * 0.5 / Math.Tan(radK);
						double iY11 = iLY - d1 / 2;
						double iY12 = iLY - d / 2;
						double iY21 = iLY + d / 2;
						double iY22 = iLY + d1 / 2;
						double iX1 = iLX + L1;
						double iX2 = iX1 + D - a;
						double iX3 = iX2 + a;
						// The zoom corners are ordered so that the first X is the smaller one in
						// both directions.
						if (!isLeft) { //反向画图
							iX1 = iLX - L1;
							iX2 = iX1 - D + a;
							iX3 = iX2 - a;
							Part.ViewZoomTo2(iX3, iY22, 0.0, iLX, iY11, 0.0);
						} else {
							Part.ViewZoomTo2(iLX, iY22, 0.0, iX3, iY11, 0.0);
						}
						// The five lines form a closed loop: the point, the shaft flat, the taper
						// out to d1/2, the back edge, and the axis line.
						Part.CreateLine2(iX3, iLY, 0, iX2, iY12, 0);
						Part.CreateLine2(iX2, iY12, 0, iX1, iY12, 0);
						Part.CreateLine2(iX1, iY12, 0, iLX, iY11, 0);
						Part.CreateLine2(iLX, iY11, 0.0, iLX, iLY, 0);
						Part.CreateLine2(iLX, iLY, 0.0, iX3, iLY, 0);
						#endregion
					}
					break;
				case "Stalk_B": {
						#region 参数
						// The local L shadows the base field. It is the straight shaft length,
						// like dLength in DrawIMG, so iX3 and iX4 match the preview positions.
						double L = 0.001 * Convert.ToDouble(strArrArgs[11]); //阶梯轴的长度
						double d = 0.001 * Convert.ToDouble(strArrArgs[12]); //周向直径1
						double d1 = 0.001 * Convert.ToDouble(strArrArgs[13]); //周直径2
						double d2 = 0.001 * Convert.ToDouble(strArrArgs[14]); //周直径3
						double L1 = 0.001 * Convert.ToDouble(strArrArgs[15]); //轴向长度1
						double L2 = 0.001 * Convert.ToDouble(strArrArgs[16]); //轴向长度2
						#endregion
						#region 计算
						double a = d * 0.5 / Math.Tan(radK);
						double a1 = (d1 * 0.5 - d * 0.5) / Math.Tan(radK * 0.5);
						double a2 = (d2 * 0.5 - d1 * 0.5) / Math.Tan(radK);
						double dd = (d2 - d1) / 2;
						double iX1 = iLX + a2;
						double iX2 = iLX + a2 + a1;
						double iX3 = iLX + a2 + a1 + L - a;
						double iX4 = iLX + a2 + a1 + L;
						double iY11 = iLY - d2 / 2;
						double iY12 = iLY - d1 / 2;
						double iY13 = iLY - d / 2;
						double iY22 = iLY + d / 2;
						double iY23 = iLY + d1 / 2;
						double iY24 = iLY + d2 / 2;
						if (!isLeft) {//反向画图
							iX1 = iLX - a2;
							iX2 = iLX - a2 - a1;
							iX3 = iLX - L + a - a2 - a1;
							iX4 = iLX - L - a2 - a1;
							Part.ViewZoomTo2(iX4, iY24, 0.0, iLX, iY11, 0.0);
						} else {
							Part.ViewZoomTo2(iLX, iY24, 0.0, iX4, iY11, 0.0);
						}
						// The six lines close the loop along the axis from the tip iX4 back to
						// iLX.
						Part.CreateLine2(iX4, iLY, 0, iX3, iY13, 0);
						Part.CreateLine2(iX3, iY13, 0, iX2, iY13, 0);
						Part.CreateLine2(iX2, iY13, 0, iX1, iY12, 0);
						Part.CreateLine2(iX1, iY12, 0, iLX, iY11, 0);
						Part.CreateLine2(iLX, iY11, 0.0, iLX, iLY, 0);
						Part.CreateLine2(iLX, iLY, 0.0, iX4, iLY, 0);
						#endregion
					}
					break;
				case "Stalk_C": {//阶梯
						#region 参数
						double d1 = 0.001 * Convert.ToDouble(strArrArgs[12]); //周向直径1
						double d2 = 0.001 * Convert.ToDouble(strArrArgs[13]); //周直径2
						double d3 = 0.001 * Convert.ToDouble(strArrArgs[14]); //周直径3
						double D = 0.001 * Convert.ToDouble(strArrArgs[15]); //整体宽度
						double L1 = 0.001 * Convert.ToDouble(strArrArgs[16]); //倒角1
						double L2 = 0.001 * Convert.ToDouble(strArrArgs[17]); //倒角2
						#endregion
						#region 计算
						// The X stations match the preview: ax12 ends the first taper, ax13 sits
						// at L2, ax21 at L1, ax22 one a1 further, and ax23 L1−L2 beyond that.
						double a1 = (D - d3) * 0.5 / Math.Tan(radK);
						double L1L2 = L2 - a1;
						double L1L22 = L1 - L2;
						double L11 = a1;
						double L22 = L1L22;
						double dd = (D - d3) / 2;
						double dd23 = (d3 - d2) / 2;
						double iY0 = iLY - D / 2;
						double iY111 = iLY - d3 / 2;
						double iY11 = iLY - d2 / 2;
						double iY12 = iLY - d1 / 2;
						double iY22 = iLY + d1 / 2;
						double iY221 = iLY + d2 / 2;
						double iY2 = iLY + d3 / 2;
						double iY3 = iLY + D / 2;

						double ax12 = iLX + a1;
						double ax13 = iLX + L2;
						double ax21 = iLX + L1;
						double ax22 = ax21 + a1;
						double ax23 = ax22 + L22;
						if (!isLeft) {//反向画图
							ax12 = iLX - a1;
							ax13 = iLX - L2;
							ax21 = iLX - L1;
							ax22 = ax21 - a1;
							ax23 = ax22 - L22;
							Part.ViewZoomTo2(ax23, iY3, 0.0, iLX, iY0, 0.0);
						} else {
							Part.ViewZoomTo2(iLX, iY3, 0.0, ax23, iY0, 0.0);
						}

						// The eight lines close a loop from the axis at iLX down to −D/2, through
						// each diameter step, to the end face at ax23, and back along the axis.
						Part.CreateLine2(iLX, iLY, 0, iLX, iY0, 0);
						Part.CreateLine2(iLX, iY0, 0.0, ax12, iY111, 0.0);
						Part.CreateLine2(ax12, iY111, 0, ax13, iY11, 0);
						Part.CreateLine2(ax13, iY11, 0.0, ax21, iY11, 0.0);
						Part.CreateLine2(ax21, iY11, 0.0, ax22, iY12, 0.0);
						Part.CreateLine2(ax22, iY12, 0.0, ax23, iY12, 0.0);
						Part.CreateLine2(ax23, iY12, 0.0, ax23, iLY, 0.0);
						Part.CreateLine2(ax23, iLY, 0.0, iLX, iLY, 0.0);
						#endregion
					}
					break;
				case "Stalk_R": {
						#region 参数
						double D = 0.001 * Convert.ToDouble(strArrArgs[11]); //轴直径1
						double d = 0.001 * Convert.ToDouble(strArrArgs[12]); //轴直径3
						double d1 = 0.001 * Convert.ToDouble(strArrArgs[13]); //最大直径4
						double r = 0.001 * Convert.ToDouble(strArrArgs[14]); //最大直径14
						#endregion
						#region 计算
						double a = d * 0.5 / Math.Tan(radK);
						// b is the half-chord of a radius-r circle at depth (d1−d)/2 from its
						// edge. Example with r=2, d1=4, d=3: the depth is 0.5, so b = √(4 − 2.25)
						// ≈ 1.32.
						double b = Math.Sqrt(Math.Pow(r, 2) - Math.Pow(r - (d1 - d) / 2, 2));
						double iY111 = iLY - d1 / 2;
						double iY11 = iLY - d / 2;
						double iY12 = iLY + d / 2;
						double iY1i = iLY + d1 / 2;
						double x1 = iLX + b;
						double x2 = iLX + D - a;
						double x3 = iLX + D;
						if (!isLeft) {//反向画图
							x1 = iLX - b;
							x2 = iLX - D + a;
							x3 = iLX - D;
							Part.ViewZoomTo2(x3, iY1i, 0.0, iLX, iY111, 0.0);
						} else {
							Part.ViewZoomTo2(iLX, iY1i, 0.0, x3, iY111, 0.0);
						}
						// Four lines run from x1 along the shaft, through the point and the axis
						// line, up to −d1/2 at iLX.
						Part.CreateLine2(x1, iY11, 0, x2, iY11, 0);
						Part.CreateLine2(x2, iY11, 0.0, x3, iLY, 0.0);
						Part.CreateLine2(x3, iLY, 0.0, iLX, iLY, 0.0);
						Part.CreateLine2(iLX, iLY, 0.0, iLX, iY111, 0.0);
						// The arc joins (x1, −d/2) to (iLX, −d1/2) and closes the loop the four
						// lines left open.
						Part.CreateTangentArc2(x1, iY11, 0.0, iLX, iY111, 0.0, 1);
						#endregion
					}
					break;
			}
			// With the sketch still open, the named axis is appended to the selection with mark 4.
			// The revolve cut then sweeps 2π radians around it.
			Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
			Part.FeatureManager.FeatureRevolveCut(2 * Math.PI, false, 0, 0, 0, true, true);
		}
	}
}
