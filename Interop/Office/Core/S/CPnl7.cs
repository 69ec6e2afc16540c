/*
 * Models a cylindrical boss with a long hole. DrawIMG paints the scaled side view plus two grey
 * lines HoleD apart around the hole position. Create extrudes the body and revolve-cuts a circular
 * groove into it in SolidWorks. Both methods read the same array indexes and take the end from
 * index 10, and neither one changes the end index fields.
 */
using System;
using System.Drawing;

namespace Interop.Office.Core.S
{
    /// <summary>
    /// 六角螺栓+长通孔圆柱凸块
    /// </summary>
    [Serializable]
    public class CPnl7 : CPnl
    {
        public CPnl7(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 7;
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
            double HoleL = Convert.ToDouble(strArrArgs[14]);
            bool bLeft = strArrArgs[10].ToLower() == "left" ? true : false;
            Pen P = new Pen(Color.Black);
            if (isSelect)
                P.Color = Color.Blue;
            //画外圆
            G.DrawRectangle(P, i_startX, Convert.ToInt16(i_startY - R * xCount * 0.5), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));

            DrawAngel_Left(G, P);
            DrawAngel_Right(G, P);

            //画K长孔
            try
            {
                if (bLeft)
                {
                    // The two lines straddle HoleDistance by HoleD/2 on each side: HoleDistance =
                    // 10, HoleD = 4 and xCount = 2 from x = 100 put the lines at 116 and 124.
                    int i_X = Convert.ToInt16(i_startX + HoleDistance * xCount - HoleD * 0.5 * xCount);
                    int i_X2 = Convert.ToInt16(i_startX + HoleDistance * xCount + HoleD * 0.5 * xCount);
                    int i_Top = Convert.ToInt16((i_startY - R * xCount * 0.5));
                    int i_Bottom = Convert.ToInt16(i_startY + R * xCount * 0.5);
                    P.Color = Color.FromArgb(88, 88, 88);
                    G.DrawLine(P, i_X, i_Top, i_X, i_Bottom);
                    G.DrawLine(P, i_X2, i_Top, i_X2, i_Bottom);
                }
                else
                {
                    // On the right end the centre is measured back from the right edge, and the
                    // same half-width applies on each side.
                    int i_X = Convert.ToInt16(i_startX + L * xCount - HoleDistance * xCount - HoleD * 0.5 * xCount);
                    int i_X2 = Convert.ToInt16(i_startX + L * xCount - HoleDistance * xCount + HoleD * 0.5 * xCount);
                    int i_Top = Convert.ToInt16((i_startY - R * xCount * 0.5));
                    int i_Bottom = Convert.ToInt16(i_startY + R * xCount * 0.5);
                    P.Color = Color.FromArgb(88, 88, 88);
                    G.DrawLine(P, i_X, i_Top, i_X, i_Bottom);
                    G.DrawLine(P, i_X2, i_Top, i_X2, i_Bottom);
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
            //长形孔
            string[] strArrArgs = this.strArrArgs;
            double iDistance_Han = Convert.ToDouble(strArrArgs[11]);
            double K_d = Convert.ToDouble(strArrArgs[12]);
            double K_h = Convert.ToDouble(strArrArgs[13]);
            double K_l = Convert.ToDouble(strArrArgs[14]);
            bool bLeft = strArrArgs[10].ToLower() == "left" ? true : false;
            if (!bLeft)
            {
                // For the right end the distance is restated from the body's left end, so one
                // formula for pX serves both sides; L = 50 and a distance of 10 give 40.
                iDistance_Han = L - iDistance_Han;
            }
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.SketchManager.InsertSketch(true);
            // pX is the centre of the cutting circle, placed at the start x plus the distance plus
            // half of K_d, in metres.
            double pX = x + iDistance_Han / 1000.0 + K_d / 2.0 / 1000.0;
            // The circle's centre sits K_l - K_h above the surface radius R/2 and its radius is
            // K_l, so its lowest point lies K_h below the surface: R = 20, K_l = 8, K_h = 3 put
            // the centre at 15 mm and the low point at 7 mm.
            double pY = R / 2.0 / 1000.0 + (K_l / 1000.0 - K_h / 1000.0);
            Part.CreateCircleByRadius2(pX, pY, 0, K_l / 1000.0);
            Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
            // The sketch is picked by a point on it, the circle's rightmost point (pX + K_l, pY).
            // It is appended to the axis selection, so the cut receives both the profile and the
            // axis.
            Part.Extension.SelectByID2("", "SKETCH", pX + K_l / 1000.0, pY, 0, true, 0, null, 0);
            Part.FeatureManager.FeatureRevolveCut(6.28318530718, false, 0, 0, 0, true, true);
        }
    }
}
