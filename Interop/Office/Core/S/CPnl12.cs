/*
 * Previews and models a shaft segment with a pair of opposite pockets, each shaped by a circle of
 * radius d3 that dips d2 below the surface at axial position d1 (indices 11 to 13, with index 10
 * picking the reference end). DrawIMG draws the pocket as an ellipse, sized from where a flat at
 * that depth meets the cylinder. Create sketches two circles above and below the axis, on the
 * front plane or a plane rotated by angle, and cuts them both ways.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace Interop.Office.Core.S
{
    [Serializable()]
    public class CPnl12 : CPnl
    {

        //构造 =============================================================================
        //--------------------------------------------------
        public CPnl12(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 12;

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

            // d4 is the distance from the axis to the pocket floor and d5 half the chord there; R
            // = 40, d2 = 4 gives d4 = 16 and d5 = sqrt(400 - 256) = 12. There is no try here, so a
            // d2 below 0 or above R makes d5 NaN and Convert.ToInt16 throws out of DrawIMG.
            double d4 = R * 0.5 - d2;
            double d5 = System.Math.Sqrt(R * R * 0.25 - d4 * d4);





            if (isLeft)
            {
                // Ellipse 2·d3 wide and 2·d5 tall, centred d1 from the left edge on the axis line.
                G.DrawEllipse(PenB, Convert.ToInt16(i_startX + d1 * xCount - d3 * xCount), Convert.ToInt16(i_startY - d5 * xCount), Convert.ToInt16(d3 * xCount * 2), Convert.ToInt16(d5 * xCount * 2));


            }
            else
            {
                G.DrawEllipse(PenB, Convert.ToInt16(i_startX + L * xCount - d1 * xCount - d3 * xCount), Convert.ToInt16(i_startY - d5 * xCount), Convert.ToInt16(d3 * xCount * 2), Convert.ToInt16(d5 * xCount * 2));
            }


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
                d1 = L - d1;
            }



            double dYx = x + d1 / 1000;
            // Centre height as in the groove part: R/2 + d3 - d2 in metres, so each circle reaches
            // d2 into the surface.
            double dR = (R) / 2 / 1000 + (d3 / 1000 - d2 / 1000);

            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);

            if (angle > 0)
            {


                Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 1, null, 0);

                RefPlane pPlane = (RefPlane)Part.CreatePlaneAtAngle3((360 - angle) * Math.PI / 180.0, false, true);


                Part.ClearSelection2(true);
                Part.Extension.SelectByID2(((Feature)(pPlane as Feature)).Name, "PLANE", 0, 0, 0, false, 0, null, 0);

                // For angles from 135 up to 315 both sketch coordinates are negated on the rotated
                // plane; since the circles sit at ±dR, flipping dR only swaps them and dYx is what
                // moves.
                if (angle >= 135 && angle < 315)
                {
                    dYx = -dYx;
                    dR = -dR;
                }

            }

            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);

            Part.SketchManager.InsertSketch(true);

            Part.ViewZoomin();
            Part.ViewZoomin();
            Part.ViewZoomin();
            Part.ViewZoomin();

            // Two circles mirrored across the axis, one per pocket.
            Part.CreateCircleByRadius2(dYx, dR, 0, d3 / 1000);
            Part.CreateCircleByRadius2(dYx, -dR, 0, d3 / 1000);

            // Blind cut R/2 deep in each direction from the sketch plane, spanning the full
            // diameter.
            Part.FeatureManager.FeatureCut(false, false, false, 0, 0, R / 2000, R / 2000, false, false, false, false, 0, 0, false, false, false, false, false, true, true);




        }




    }
}
