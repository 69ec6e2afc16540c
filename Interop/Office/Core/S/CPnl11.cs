/*
 * Previews and models a shaft segment with a round-profile groove running around it. Index 10
 * chooses the reference end, 11 is the groove's axial position, 12 its depth and 13 the radius of
 * the circle forming its profile. DrawIMG marks the groove's two edges on the side view. Create
 * sketches that circle on the front plane and revolves it about the shaft axis as a cut.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace Interop.Office.Core.S
{
    [Serializable()]
    public class CPnl11 : CPnl
    {

        //构造 =============================================================================
        //--------------------------------------------------
        public CPnl11(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 11;

        }

        //画小图方法 =============================================================================
        //--------------------------------------------------
        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)
        {

            this.i_startX = i_startX;
            this.i_startY = i_startY;
            this.xCount = xCount;

            string[] strArrargs = strArrArgs;
            double d1 = Convert.ToDouble(strArrargs[11]);
            double d2 = Convert.ToDouble(strArrargs[12]);
            double d3 = Convert.ToDouble(strArrargs[13]);
            bool isLeft = (strArrargs[10].ToLower() == "left");


            Pen PenB = new Pen(Color.Black);
            if (isSelect) PenB.Color = Color.Blue;

            G.DrawRectangle(PenB, i_startX, Convert.ToInt16(i_startY - (R * xCount) * 0.5), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));
            DrawAngel_Left(G, PenB);
            DrawAngel_Right(G, PenB);

            try
            {
                // Half the groove width at the surface: a circle of radius d3 sunk d2 deep meets
                // the edge at sqrt(d3² - (d3 - d2)²); d3 = 10, d2 = 4 gives 8. If d2 exceeds 2·d3
                // the root is NaN, Convert.ToInt16 throws and the empty catch leaves only the
                // outline.
                double d4 = System.Math.Sqrt(d3 * d3 - (d3 - d2) * (d3 - d2));


                if (isLeft)
                {
                    // dX1 and dY1 are both x positions, the groove's left and right edges; dX2 and
                    // dY2 are the body's top and bottom on screen.
                    int dX1 = Convert.ToInt16(i_startX + d1 * xCount - d4 * xCount);
                    int dY1 = Convert.ToInt16(i_startX + d1 * xCount + d4 * xCount);
                    int dX2 = Convert.ToInt16(i_startY - R * xCount * 0.5);
                    int dY2 = Convert.ToInt16(i_startY + R * xCount * 0.5);
                    // Groove edges use grey so they stand apart from the black or blue outline.
                    PenB.Color = Color.FromArgb(88, 88, 88);
                    G.DrawLine(PenB, dX1, dX2, dX1, dY2);
                    G.DrawLine(PenB, dY1, dX2, dY1, dY2);

                }
                else
                {
                    int dX1 = Convert.ToInt16(i_startX + L * xCount - d1 * xCount - d4 * xCount);
                    int dY1 = Convert.ToInt16(i_startX + L * xCount - d1 * xCount + d4 * xCount);
                    int dX2 = Convert.ToInt16(i_startY - R * xCount * 0.5);
                    int dY2 = Convert.ToInt16(i_startY + R * xCount * 0.5);
                    PenB.Color = Color.FromArgb(88, 88, 88);
                    G.DrawLine(PenB, dX1, dX2, dX1, dY2);
                    G.DrawLine(PenB, dY1, dX2, dY1, dY2);
                }
            }
            catch
            { }

            PenB.Dispose();
        }



        //建模方法 =============================================================================
        //--------------------------------------------------
        public override void Create(IModelDoc2 Part, double x, bool bCreate)
        {



            Part.CreateCircleDB(0.0, 0.0, 0.0, R * 0.5 / 1000);

            Part.FeatureManager.FeatureExtrusion(true, false, false, 0, 0, L / 1000, 0.01, false, false, false, false, 0, 0, false, false, false, false, true, true, true);


            string[] strArrargs = strArrArgs;
            double d1 = Convert.ToDouble(strArrargs[11]);
            double d2 = Convert.ToDouble(strArrargs[12]);
            double d3 = Convert.ToDouble(strArrargs[13]);
            bool isLeft = (strArrargs[10].ToLower() == "left");


            if (!isLeft)
            {
                // Right-end position converted to a left-end one, as L - d1.
                d1 = L - d1;
            }


            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);

            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);

            Part.SketchManager.InsertSketch(true);

            double dYx = x + d1 / 1000;
            // Height of the profile circle's centre above the axis: surface radius plus (d3 - d2),
            // so its lowest point is d2 below the surface; R = 40, d3 = 10, d2 = 4 gives 0.026 m
            // with the bottom at 0.016 m.
            double dR = (R) / 2 / 1000 + (d3 / 1000 - d2 / 1000);

            Part.CreateCircleByRadius2(dYx, dR, 0, d3 / 1000);

            // Mark 4 on the axis and the sketch picked at the circle's rightmost point give the
            // revolve cut its axis and profile.
            Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
            Part.Extension.SelectByID2("", "SKETCH", (dYx + d3 / 1000), dR, 0, true, 0, null, 0);


            // Revolves through a full 2π, so the groove runs the whole circumference.
            Part.FeatureManager.FeatureRevolveCut(6.28318530718, false, 0, 0, 0, true, true);


        }
















    }
}
