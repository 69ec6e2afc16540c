/*
 * Models one cylindrical boss part whose settings arrive as text in strArrArgs. DrawIMG paints a
 * scaled side-view outline with a grey line at the hole position, and Create builds the solid in
 * SolidWorks. Both methods read the same array indexes and take the end of the body from index 10.
 * DrawIMG may rewrite the chosen end's index (iLeftIndex or iRightIndex) and its array entry, and
 * Create then resets that end's index, size and angle, so the two methods share state through
 * base-class fields and the array.
 */
using System;
using System.Drawing;

namespace Interop.Office.Core.S
{
    /// <summary>
    /// 六角螺栓+U型孔圆柱凸块
    /// </summary>
    [Serializable]
    public class CPnl6 : CPnl
    {
        /// <summary>
        /// strArrArgs holds the part's settings as text; index 10 picks the side ("left" or
        /// anything else), and indexes 11 to 13 hold hole distance (drawn only), hole depth and
        /// arc radius in millimetres.
        /// </summary>
        public CPnl6(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 6;
        }
        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)//绘制草图图形
        {
            // The origin and scale are stored on the instance before DrawAngel_Left and
            // DrawAngel_Right run; those calls are given only the Graphics and the pen.
            this.i_startX = i_startX;
            this.i_startY = i_startY;
            this.xCount = xCount;
            string[] strArrArgs = this.strArrArgs;
            double HoleDistance = Convert.ToDouble(strArrArgs[11]);
            double HoleD = Convert.ToDouble(strArrArgs[12]);
            double HoleH = Convert.ToDouble(strArrArgs[13]);
            // Only a case-insensitive match of "left" selects the left end; any other text selects
            // the right end.
            bool bLeft = strArrArgs[10].ToLower() == "left" ? true : false;
            if (bLeft)
            {
                // The chosen end may only be TwoSize or FourSize here. Any other value is replaced
                // by TwoSize in the field and in the array (index 3 left, 6 right), and because
                // the local strArrArgs is the field's array, the write persists.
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
            // The pen is blue when selected and black otherwise. The outline drawn next is
            // L*xCount wide and R*xCount high, centred on i_startY; for example R = 20, L = 50,
            // xCount = 2 at (100, 200) gives a 100 by 40 rectangle with its top at y = 180.
            Pen P = new Pen(Color.Black);
            if (isSelect)
                P.Color = Color.Blue;
            //画外圆
            G.DrawRectangle(P, i_startX, Convert.ToInt16(i_startY - R * xCount * 0.5), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));

            DrawAngel_Left(G, P);
            DrawAngel_Right(G, P);

            //画K面孔
            try
            {
                // If Convert.ToInt16 throws inside this block, the empty catch swallows the
                // exception and the hole line is not drawn, while the outline is already on
                // screen.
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
                    // On the right end the distance is measured back from the right edge: with the
                    // numbers above and HoleDistance = 10 the line is at 100 + 100 - 20 = 180,
                    // against 120 on the left. The grey colour replaces blue, so the hole line
                    // stays grey when selected.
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
            // Extrudes the circle of radius R/2 (R acts as a diameter) by L. Dividing by 1000
            // turns millimetres into the metres that the SolidWorks API works in.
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
            //通腰轮孔
            string[] strArrArgs = this.strArrArgs;
            double iDistance_Han = Convert.ToDouble(strArrArgs[11]);
            double K_d = Convert.ToDouble(strArrArgs[12]);
            double K_h = Convert.ToDouble(strArrArgs[13]);
            bool bLeft = strArrArgs[10].ToLower() == "left" ? true : false;

            //计算通腰轮孔的坐标
            double pX = x;
            // pX is the end face and pX2 lies K_h further along, so the arc centred at (pX2, pY2)
            // has radius K_h both ways: pX2 - pX = K_h and pY2 - pW = K_h.
            double pX2 = x + K_h / 1000.0;

            double rW = R / 2 / 1000.0;
            // The radii from the axis are pW = R/2 - K_d, pY2 = pW + K_h and pY = R/2 + K_h; R =
            // 20, K_d = 3, K_h = 5 gives 7, 12 and 15 mm.
            double pY2 = rW + K_h / 1000.0 - K_d / 1000.0;
            double pY = rW + K_h / 1000.0;
            double pW = rW - K_d / 1000.0;
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.SketchManager.InsertSketch(true);
            if (bLeft)
            {
                iLeftIndex = (int)CQWldTp.OneSize;
                LeftSize = 0;
                LeftAngle = 0;
                Part.ViewZoomTo2(pX - K_h / 1000.0, pW - K_h / 1000.0, 0, pX2 + K_h / 1000.0, pY + K_h / 1000.0, 0);
            }
            else
            {
                iRightIndex = (int)CQWldTp.OneSize;
                RightAngle = 0;
                RightSize = 0;
                // On the right, the profile is mirrored to the far end: pX moves to x + L and pX2
                // steps back by K_h, so the arc bulges toward the body instead of away from it and
                // turns clockwise.
                pX = x + L / 1000.0;
                pX2 = pX - K_h / 1000.0;
                Part.ViewZoomTo2(pX2 - K_h / 1000.0, pW - K_h / 1000.0, 0, pX + K_h / 1000.0, pY2 + K_h / 1000.0, 0);
            }

            // A quarter arc and two lines meeting at (pX, pW) form a closed region, which is
            // revolved a full turn about the named axis into a ring. Direction 1 turns the arc
            // counter-clockwise and -1 clockwise.
            Part.CreateArc2(pX2, pY2, 0, pX, pY2, 0, pX2, pW, 0, (short)(bLeft ? 1 : -1));
            Part.CreateLine2(pX, pY2, 0, pX, pW, 0);
            Part.CreateLine2(pX, pW, 0, pX2, pW, 0);

            Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
            Part.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0.0, 0, 0, true, true, true);

            //U型孔
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.SketchManager.InsertSketch(true);
            if (bLeft)
            {
                Part.ViewZoomTo2(pX - K_h / 1000.0, pW - K_h / 1000.0, 0, pX2 + K_h / 1000.0, pY + K_h / 1000.0, 0);
            }
            else
            {
                Part.ViewZoomTo2(pX2 - K_h / 1000.0, pW - K_h / 1000.0, 0, pX + K_h / 1000.0, pY2 + K_h / 1000.0, 0);
            }
            // Revolve-cutting a circle of radius K_h centred on the arc centre removes a ring of
            // round cross-section from the body.
            Part.CreateCircleByRadius2(pX2, pY2, 0, K_h / 1000.0);
            Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
            Part.FeatureManager.FeatureRevolveCut(6.28318530718, false, 0, 0, 0, true, true);
        }
    }
}
