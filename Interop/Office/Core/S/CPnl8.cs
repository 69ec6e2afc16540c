/*
 * Models a cylindrical boss with a head ring and a hole at one end. DrawIMG paints the scaled side
 * view with a grey line at the hole position, and it may rewrite the chosen end's index. For a
 * left end, Create extrudes the body, adds the head ring and revolve-cuts the hole profile. For a
 * right end, Create only extrudes the body, resets that end's fields and sets bNeedRollBack.
 * CreateRollBack returns at once for a left end; for a right end it builds the same two features
 * mirrored about the far end x + L.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Interop.Office.Core.S
{
    /// <summary>
    /// 六角螺栓+通孔圆柱凸块
    /// </summary>
    [Serializable]
    public class CPnl8 : CPnl
    {
        public CPnl8(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 8;
        }
        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)//绘制草图图形
        {
            this.i_startX = i_startX;
            this.i_startY = i_startY;
            this.xCount = xCount;
            string[] strArrArgs = this.strArrArgs;
            double HoleDistance = Convert.ToDouble(strArrArgs[11]);
            double HoleD = Convert.ToDouble(strArrArgs[12]);
            double HoleH = Convert.ToDouble(strArrArgs[13]);
            double CounterD = Convert.ToDouble(strArrArgs[14]);
            double CounterH = Convert.ToDouble(strArrArgs[15]);
            bool bLeft = strArrArgs[10].ToLower() == "left" ? true : false;
            // The chosen end is forced to TwoSize unless it already holds TwoSize or FourSize. The
            // array entry (3 left, 6 right) is rewritten to match, and this shared array carries
            // the change to later reads.
            if (bLeft)
            {
                if (iLeftIndex != (int)CQWldTp.TwoSize && iLeftIndex != (int)CQWldTp.FourSize)
                {
                    iLeftIndex = (int)CQWldTp.TwoSize;
                    strArrArgs[3] = ((int)CQWldTp.TwoSize).ToString();
                }
            }
            else
            {
                if (iRightIndex != (int)CQWldTp.TwoSize && iRightIndex != (int)CQWldTp.FourSize)
                {
                    iRightIndex = (int)CQWldTp.TwoSize;
                    strArrArgs[6] = ((int)CQWldTp.TwoSize).ToString();
                }
            }
            Pen P = new Pen(Color.Black);
            if (isSelect)
                P.Color = Color.Blue;
            //画外圆
            G.DrawRectangle(P, i_startX, Convert.ToInt16(i_startY - R * xCount * 0.5), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));

            DrawAngel_Left(G, P);
            DrawAngel_Right(G, P);

            //画孔
            try
            {
                // The hole line crosses the full outline height. If an Int16 conversion fails
                // here, the empty catch swallows it and the line is not drawn.
                int i_Top = Convert.ToInt16((i_startY - R * xCount * 0.5));
                int i_Bottom = Convert.ToInt16(i_startY + R * xCount * 0.5);
                if (bLeft)
                {
                    int i_X = Convert.ToInt16(i_startX + HoleDistance * xCount);
                    P.Color = Color.FromArgb(88, 88, 88);
                    G.DrawLine(P, i_X, i_Top, i_X, i_Bottom);
                }
                else
                {
                    int i_X = Convert.ToInt16(i_startX + L * xCount - HoleDistance * xCount);
                    P.Color = Color.FromArgb(88, 88, 88);
                    G.DrawLine(P, i_X, i_Top, i_X, i_Bottom);
                }
            }
            catch
            { }
            P.Dispose();
        }
        public override void Create(SolidWorks.Interop.sldworks.IModelDoc2 Part, double x, bool bCreate)//生成模型
        {
            //零件本体
            Part.CreateCircleDB(0, 0, 0, (R * 0.5) / 1000.0);
            // The body is a circle of diameter R extruded by L, with millimetres divided by 1000
            // into metres.
            Part.FeatureManager.FeatureExtrusion(true,
                                        false,
                                        false,
                                        0,
                                        0,
                                        L / 1000.0,
                                        0.01,
                                        false,
                                        false,
                                        false,
                                        false,
                                        0.0,
                                        0.0,
                                        false,
                                        false,
                                        false,
                                        false,
                                        true,
                                        true,
                                        true);
            //有部分孔
            string[] strArrArgs = this.strArrArgs;
            double iDistance_Han = Convert.ToDouble(strArrArgs[11]);
            double K_d = Convert.ToDouble(strArrArgs[12]);
            double K_h = Convert.ToDouble(strArrArgs[13]);
            double C_d = Convert.ToDouble(strArrArgs[14]);
            double C_h = Convert.ToDouble(strArrArgs[15]);
            // The angle A for the hole's slanted wall comes from index 17, in degrees; the value
            // read from index 15 into C_h is replaced further down.
            double A = Convert.ToDouble(strArrArgs[17]);
            bool bLeft = strArrArgs[10].ToLower() == "left" ? true : false;
            if (!bLeft)
            {
                // Only the flag is set here; the right-end features are sketched in
                // CreateRollBack.
                bNeedRollBack = true;
            }
            // iAngleH is the radial rise over an axial run of C_d for a line tilted 8 degrees off
            // the radial direction; tan 8° is about 0.1405, so C_d = 1 gives about 7.12. If that
            // exceeds K_d it is capped at 0.9 * K_d, so C_d = 2 with K_d = 10 gives 9.
            double iAngleH = C_d / Math.Tan(Math.PI * 8.0 / 180.0);
            if (iAngleH > K_d)
            {
                iAngleH = K_d * 0.9;
            }
            // C_h becomes K_d - iAngleH, which gives the quarter arc equal radii: L1X2 - L1X1 =
            // C_h and rY2 - rY3 = K_d - iAngleH. K_d = 10 with C_d = 1 gives about 2.88.
            C_h = K_d - iAngleH;
            double r = R * 0.5 / 1000.0;
            // These are radii in metres: rY3 = R/2 - K_h is the ring's inner edge, rY = rY3 + K_d
            // is its outer edge, and rY2 = rY - iAngleH is the height of the arc centre.
            double rY = r + K_d / 1000.0 - K_h / 1000.0;
            double rY2 = rY - iAngleH / 1000.0;
            double rY3 = r - K_h / 1000.0;

            // HY is the axial run of a wall rising K_h at angle A. The slanted line spans 2*HY for
            // a 2*K_h rise, so it meets the axis at angle A; A = 45 gives HY = K_h.
            double HY = K_h / Math.Tan(A * Math.PI / 180.0) / 1000.0;

            double L1X = x;
            // L1X1 lies C_d before x and L1X2 lies C_h after L1X1, and together they bound the
            // head ring. L1X4 is the hole position x + distance, and L1X3 lies HY before it.
            double L1X1 = x - C_d / 1000.0;
            double L1X2 = L1X1 + C_h / 1000.0;
            double L1X3 = x + iDistance_Han / 1000.0 - HY;
            double L1X4 = x + iDistance_Han / 1000.0;
            if (bLeft)
            {
                Part.ClearSelection2(true);
                Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
                Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
                Part.SketchManager.InsertSketch(true);
                iLeftIndex = (int)CQWldTp.OneSize;
                LeftSize = 0;
                LeftAngle = 0;
                Part.ViewZoomTo2(L1X1, rY3, 0, L1X4, rY, 0);
                // The rectangle from L1X1 to L1X2, spanning rY down to rY3, revolves into a ring
                // C_h long and K_d high.
                Part.SketchRectangle(L1X1, rY, 0, L1X2, rY3, 0, false);
                Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
                Part.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0.0, 0, 0, true, true, true);

                //孔

                Part.ClearSelection2(true);
                Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
                Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
                Part.SketchManager.InsertSketch(true);
                Part.ViewZoomTo2(L1X1, rY3, 0, L1X4, rY, 0);

                // The cut loop closes as follows: the quarter arc from (L1X1, rY2) to (L1X2, rY3),
                // a line along rY3 to L1X3, the slanted wall up to L1X4 + HY, a vertical line, a
                // line along rY + iAngleH back to x + C_d, and a slant down to the arc start.
                Part.CreateArc2(L1X2, rY2, 0, L1X1, rY2, 0, L1X2, rY3, 0, 1);
                // This slant runs 2*C_d axially and 2*iAngleH radially, so without the cap it
                // leans 8 degrees off the radial direction.
                Part.CreateLine2(x + C_d / 1000.0, rY + iAngleH / 1000.0, 0, L1X1, rY2, 0);
                Part.CreateLine2(L1X2, rY3, 0, L1X3, rY3, 0);
                Part.CreateLine2(L1X3, rY3, 0, L1X4 + HY, r + K_h / 1000.0, 0);
                Part.CreateLine2(x + C_d / 1000.0, rY + iAngleH / 1000.0, 0, L1X4 + HY, rY + iAngleH / 1000.0, 0);
                Part.CreateLine2(L1X4 + HY, rY + iAngleH / 1000.0, 0, L1X4 + HY, r + K_h / 1000.0, 0);


                Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
                Part.FeatureManager.FeatureRevolveCut(6.28318530718, false, 0, 0, 0, true, true);
            }
            else
            {
                // Nothing is sketched for the right end here; only the end fields are reset.
                iRightIndex = (int)CQWldTp.OneSize;
                RightAngle = 0;
                RightSize = 0;
            }
        }
        public override void CreateRollBack(SolidWorks.Interop.sldworks.IModelDoc2 Part, double x)
        {
            string[] strArrArgs = this.strArrArgs;
            double iDistance_Han = Convert.ToDouble(strArrArgs[11]);
            double K_d = Convert.ToDouble(strArrArgs[12]);
            double K_h = Convert.ToDouble(strArrArgs[13]);
            double C_d = Convert.ToDouble(strArrArgs[14]);
            double C_h = Convert.ToDouble(strArrArgs[15]);
            double A = Convert.ToDouble(strArrArgs[17]);
            bool bLeft = strArrArgs[10].ToLower() == "left" ? true : false;
            // A left end is fully built in Create, so only a right end goes on.
            if (bLeft)
                return;
            double iAngleH = C_d / Math.Tan(Math.PI * 8.0 / 180.0);
            if (iAngleH > K_d)
            {
                iAngleH = K_d * 0.9;
            }
            C_h = K_d - iAngleH;
            double r = R * 0.5 / 1000.0;
            double rY = r + K_d / 1000.0 - K_h / 1000.0;
            double rY2 = rY - iAngleH / 1000.0;
            double rY3 = r - K_h / 1000.0;

            double HY = K_h / Math.Tan(A * Math.PI / 180.0) / 1000.0;

            double L1X = x;
            double L1X1 = x - C_d / 1000.0;
            double L1X2 = L1X1 + C_h / 1000.0;
            double L1X3 = x + iDistance_Han / 1000.0 - HY;
            double L1X4 = x + iDistance_Han / 1000.0;
            // Each x position is reflected about the far end L1X = x + L. The head starts C_d
            // beyond that end, the hole sits the distance back from it, and HY is applied in the
            // opposite sense.
            L1X = x + L / 1000.0;
            L1X1 = L1X + C_d / 1000.0;
            L1X2 = L1X1 - C_h / 1000.0;
            L1X3 = L1X - iDistance_Han / 1000.0 + HY;
            L1X4 = L1X - iDistance_Han / 1000.0;
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.SketchManager.InsertSketch(true);

            Part.ViewZoomTo2(L1X4, rY3, 0, L1X1, rY, 0);
            // This builds the same ring as on the left, from L1X2 to L1X1, C_h long.
            Part.SketchRectangle(L1X2, rY, 0, L1X1, rY3, 0, false);
            Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
            Part.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0.0, 0, 0, true, true, true);

            //孔
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.SketchManager.InsertSketch(true);
            Part.ViewZoomTo2(L1X4, rY3, 0, L1X1, rY, 0);
            // The arc swaps its end points instead of flipping its direction: going
            // counter-clockwise from the point below the centre to the point right of it traces
            // the mirror image of the left-side quarter.
            Part.CreateArc2(L1X2, rY2, 0, L1X2, rY3, 0, L1X1, rY2, 0, 1);
            Part.CreateLine2(L1X - C_d / 1000.0, rY + iAngleH / 1000.0, 0, L1X1, rY2, 0);
            Part.CreateLine2(L1X2, rY3, 0, L1X3, rY3, 0);
            // The slanted wall mirrors the left one and runs from L1X3 down to L1X4 - HY, again
            // spanning 2*HY for a 2*K_h rise.
            Part.CreateLine2(L1X3, rY3, 0, L1X4 - HY, r + K_h / 1000.0, 0);
            Part.CreateLine2(L1X - C_d / 1000.0, rY + iAngleH / 1000.0, 0, L1X4 - HY, rY + iAngleH / 1000.0, 0);
            Part.CreateLine2(L1X4 - HY, rY + iAngleH / 1000.0, 0, L1X4 - HY, r + K_h / 1000.0, 0);


            Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
            Part.FeatureManager.FeatureRevolveCut(6.28318530718, false, 0, 0, 0, true, true);
        }
    }
}
