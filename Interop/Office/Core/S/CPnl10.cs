/*
 * Models and previews a round shaft segment with one radial hole and a chamfer around the hole's
 * edge. Both methods read the same entries from strArrArgs: index 10 picks the end that positions
 * are measured from, 11 is the hole diameter, 12 its distance from that end and 13 the chamfer
 * size. DrawIMG draws a scaled side view in pixels. Create builds the solid in the open part,
 * dividing millimetre values by 1000 to get the metres the SolidWorks API works in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace Interop.Office.Core.S
{
    [Serializable()]
    public class CPnl10 : CPnl
    {

        //构造 =============================================================================
        //--------------------------------------------------
        public CPnl10(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 10;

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
            // Any text other than "left", in any letter case, measures from the right end.
            bool isLeft = (strArrargs[10].ToLower() == "left");


            Pen PenB = new Pen(Color.Black);
            if (isSelect) PenB.Color = Color.Blue;

            // The body outline is L scaled wide and R scaled tall, centred vertically on i_startY;
            // for R = 40 and xCount = 2 the top edge sits 40 px above i_startY.
            G.DrawRectangle(PenB, i_startX, Convert.ToInt16(i_startY - (R * xCount) * 0.5), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));
            DrawAngel_Left(G, PenB);
            DrawAngel_Right(G, PenB);

            // Only the ellipse calls are guarded: an OverflowException from Convert.ToInt16 on an
            // out-of-range coordinate skips the circles, but a non-numeric argument already throws
            // above.
            try
            {
                if (isLeft)
                {
                    // Inner circle of diameter d1 centred d2 from the left edge; the next one
                    // grows by d3 on each side, outlining the chamfer.
                    G.DrawEllipse(PenB, Convert.ToInt16(i_startX + d2 * xCount - d1 * xCount * 0.5), Convert.ToInt16(i_startY - d1 * xCount * 0.5), Convert.ToInt16(d1 * xCount), Convert.ToInt16(d1 * xCount));
                    G.DrawEllipse(PenB, Convert.ToInt16(i_startX + d2 * xCount - d1 * xCount * 0.5 - d3 * xCount), Convert.ToInt16(i_startY - d1 * xCount * 0.5 - d3 * xCount), Convert.ToInt16((d1 + d3 * 2) * xCount), Convert.ToInt16((d1 + d3 * 2) * xCount));
                }
                else
                {
                    // Mirror of the left case, with the centre L - d2 from the left edge.
                    G.DrawEllipse(PenB, Convert.ToInt16(i_startX + L * xCount - d2 * xCount - d1 * xCount * 0.5), Convert.ToInt16(i_startY - d1 * xCount * 0.5), Convert.ToInt16(d1 * xCount), Convert.ToInt16(d1 * xCount));
                    G.DrawEllipse(PenB, Convert.ToInt16(i_startX + L * xCount - d2 * xCount - d1 * xCount * 0.5 - d3 * xCount), Convert.ToInt16(i_startY - d1 * xCount * 0.5 - d3 * xCount), Convert.ToInt16((d1 + d3 * 2) * xCount), Convert.ToInt16((d1 + d3 * 2) * xCount));
                }
            }
            catch
            {
            }

            PenB.Dispose();
        }



        //建模方法 =============================================================================
        //--------------------------------------------------
        public override void Create(IModelDoc2 Part, double x, bool bCreate)
        {


            // Base cylinder of diameter R about the origin, extruded L long; R = 40 gives a 0.02 m
            // radius.
            Part.CreateCircleDB(0.0, 0.0, 0.0, R * 0.5 / 1000);

            Part.FeatureManager.FeatureExtrusion(true, false, false, 0, 0, L / 1000, 0.01, false, false, false, false, 0, 0, false, false, false, false, true, true, true);


            string[] strArrargs = strArrArgs;
            double d1 = Convert.ToDouble(strArrargs[11]);
            double d2 = Convert.ToDouble(strArrargs[12]);
            double d3 = Convert.ToDouble(strArrargs[13]);
            bool isLeft = (strArrargs[10].ToLower() == "left");



            if (!isLeft)
            {
                // Turns a right-end distance into a left-end one so the rest of the method handles
                // one case; L = 100, d2 = 20 gives 80.
                d2 = L - d2;
            }



            // Axial hole position in metres, offset by x; x = 0.05 with d2 = 80 gives 0.13.
            double dYx = x + d2 / 1000;

            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("上视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);

            // With a positive angle the hole is sketched on a new plane turned (360 - angle)
            // degrees about the axis instead of on the base plane.
            if (angle > 0)
            {


                Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 1, null, 0);

                RefPlane pPlane = (RefPlane)Part.CreatePlaneAtAngle3((360 - angle) * Math.PI / 180.0, false, true);


                Part.ClearSelection2(true);
                Part.Extension.SelectByID2(((Feature)(pPlane as Feature)).Name, "PLANE", 0, 0, 0, false, 0, null, 0);

                // For angles in (0, 45) or at least 225 the sketch x coordinate is negated on the
                // rotated plane; the face pick below takes Math.Abs(dYx), so it uses the positive
                // value either way.
                if (angle >= 225 || angle < 45)
                {
                    dYx = -dYx;
                }

            }

            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);

            Part.SketchManager.InsertSketch(true);

            Part.CreateCircleByRadius2(dYx, 0, 0, d1 / 2000);
            // End condition 1 in both directions cuts the d1 circle through the whole body.
            Part.FeatureManager.FeatureCut(false, false, false, 1, 1, 0.01, 0.01, false, false, false, false, 0, 0, false, false, false, false, false, true, true);

            Part.ShowNamedView2(StringOperate.CEN("*等轴测"), 7);

            // The pick point lies on the hole's wall, d1/2 past the hole centre along x, and the
            // chamfer of size d3 at 45 degrees is applied to that face.
            Part.Extension.SelectByID2("", "FACE", System.Math.Abs(dYx) + (d1 / 2) / 1000, 0, 0, false, 0, null, 0);
            Part.FeatureManager.InsertFeatureChamfer(4, 1, d3 / 1000.0, 45.0 * Math.PI / 180.0, 0.0, 0.0, 0.0, 0.0);



        }




    }
}
