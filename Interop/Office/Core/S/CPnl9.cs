/*
 * Models a cylindrical boss with a head ring and a slanted hole at one end. DrawIMG paints the
 * scaled side view with a grey line at the hole position, and it may force the chosen end's index
 * to TwoSize. Create extrudes the body, revolves a head profile at the chosen end, and then
 * revolve-cuts the slanted hole profile. Both features are sketched on the named plane and
 * revolved about the named axis.
 */
using System;
using System.Drawing;

namespace Interop.Office.Core.S
{
    /// <summary>
    /// 螺栓+斜孔圆柱凸块
    /// </summary>
    [Serializable]
    public class CPnl9 : CPnl
    {
        public CPnl9(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 9;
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
            bool bLeft = strArrArgs[10].ToLower() == "left" ? true : false;
            // Unless the chosen end already holds TwoSize or FourSize, the field and its array
            // entry (index 3 left, 6 right) are set to TwoSize. The local strArrArgs is the
            // field's array, so the write persists.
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
                // Top and bottom span the outline's height. An Int16 conversion failure inside
                // this block is swallowed, and the hole line is left out.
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
                    // A right-end line is measured back from the right edge: L = 50, HoleDistance
                    // = 10 and xCount = 2 from 100 give 180.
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
            //通孔
            string[] strArrArgs = this.strArrArgs;
            double iDistance_Han = Convert.ToDouble(strArrArgs[11]);
            double K_d = Convert.ToDouble(strArrArgs[12]);
            double K_h = Convert.ToDouble(strArrArgs[13]);
            // The hole angle A comes from index 15, in degrees.
            double A = Convert.ToDouble(strArrArgs[15]);
            bool bLeft = strArrArgs[10].ToLower() == "left" ? true : false;
            double r = R * 0.5 / 1000.0;
            // These are radii in metres: rY2 = R/2 - K_d and rY = rY2 + K_h. R = 20, K_d = 3 and
            // K_h = 5 give 7 and 12 mm, and rY * 1.1 is 13.2 mm.
            double rY = r - K_d / 1000.0 + K_h / 1000.0;
            double rY2 = rY - K_h / 1000.0;
            // HY is the axial run for a rise of K_d at angle A; A = 45 gives HY = K_d.
            double HY = K_d / Math.Tan(A * Math.PI / 180.0) / 1000.0;
            double L1X = x;
            // L1X1 lies K_h from the end, so the arc centred at (L1X1, rY) has radius K_h to both
            // (L1X, rY) and (L1X1, rY2).
            double L1X1 = x + K_h / 1000.0;
            double L1X3 = x + iDistance_Han / 1000.0;
            double L1X4 = L1X3 - HY;
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.SketchManager.InsertSketch(true);
            if (bLeft)
            {
                // Create sets the chosen end to OneSize and clears its size and angle, overriding
                // whatever DrawIMG may have set.
                iLeftIndex = (int)CQWldTp.OneSize;
                LeftSize = 0;
                LeftAngle = 0;
                Part.ViewZoomTo2(L1X - K_h / 1000.0, rY2 - K_h / 1000.0, 0, L1X3 + K_h / 1000.0, rY * 1.1, 0);
            }
            else
            {
                iRightIndex = (int)CQWldTp.OneSize;
                RightAngle = 0;
                RightSize = 0;
                // On the right, every x position is mirrored about the far end x + L, so head and
                // hole face the body from that side, and the arcs turn clockwise.
                L1X = x + L / 1000.0;
                L1X1 = L1X - K_h / 1000.0;
                L1X3 = L1X - iDistance_Han / 1000.0;
                L1X4 = L1X3 + HY;
                Part.ViewZoomTo2(L1X3 - K_h / 1000.0, rY2 - K_h / 1000.0, 0, L1X + K_h / 1000.0, rY * 1.1, 0);
            }
            // The head profile is a quarter arc, a line down the end face and a line along rY2.
            // The closed region is revolved a full turn about the named axis.
            Part.CreateArc2(L1X1, rY, 0, L1X, rY, 0, L1X1, rY2, 0, (short)(bLeft ? 1 : -1));
            Part.CreateLine2(L1X, rY, 0, L1X, rY2, 0);
            Part.CreateLine2(L1X, rY2, 0, L1X1, rY2, 0);
            Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
            Part.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0.0, 0, 0, true, true, true);

            //斜孔
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.SketchManager.InsertSketch(true);
            if (bLeft)
            {
                Part.ViewZoomTo2(L1X - K_h / 1000.0, rY2 - K_h / 1000.0, 0, L1X3 + K_h / 1000.0, rY * 1.1, 0);
            }
            else
            {
                Part.ViewZoomTo2(L1X3 - K_h / 1000.0, rY2 - K_h / 1000.0, 0, L1X + K_h / 1000.0, rY * 1.1, 0);
            }
            Part.CreateArc2(L1X1, rY, 0, L1X, rY, 0, L1X1, rY2, 0, (short)(bLeft ? 1 : -1));
            // The cut loop reuses the arc and then runs from the end face up to rY * 1.1, along
            // rY2 to L1X4, up the slanted wall, and back to (L1X, rY * 1.1).
            Part.CreateLine2(L1X, rY, 0, L1X, rY * 1.1, 0);
            Part.CreateLine2(L1X1, rY2, 0, L1X4, rY2, 0);
            // The slanted line rises from L1X4 to L1X3 + HY (L1X3 - HY on the right), making the
            // hole wall span 2 * HY axially at angle A.
            Part.CreateLine2(L1X4, rY2, 0, L1X3 + (bLeft ? HY : -HY), rY + K_d / 1000.0, 0);
            // The closing line joins the top of the end-face line to the top of the slanted wall
            // at radius rY + K_d, which works out to R/2 + K_h.
            Part.CreateLine2(L1X, rY * 1.1, 0, L1X3 + (bLeft ? HY : -HY), rY + K_d / 1000.0, 0);
            Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
            // 6.28318530718 is one full turn in radians, so the cut goes all the way around the
            // axis.
            Part.FeatureManager.FeatureRevolveCut(6.28318530718, false, 0, 0, 0, true, true);
        }
    }
}
