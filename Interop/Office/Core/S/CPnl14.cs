/*
 * Previews and models a shaft segment with two parallel flats: index 11 is their length along the
 * axis and 12 the thickness left between them, centred on the segment. DrawIMG draws the flat area
 * as a rectangle with grey diagonals. Create sketches one rectangle at each edge of the cylinder
 * on the front plane and cuts them through.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace Interop.Office.Core.S
{
    [Serializable()]
    public class CPnl14 : CPnl
    {

        //构造 =============================================================================
        //--------------------------------------------------
        public CPnl14(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 14;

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


            Pen PenB = new Pen(Color.Black);
            if (isSelect) PenB.Color = Color.Blue;


            G.DrawRectangle(PenB, i_startX, Convert.ToInt16(i_startY - (R * xCount) * 0.5), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));


            DrawAngel_Left(G, PenB);
            DrawAngel_Right(G, PenB);


            // The flat area is centred in the segment: L = 100 and d1 = 30 give 35 to 65 units
            // from the left edge, times xCount.
            int dSX1 = Convert.ToInt16(i_startX + (L - d1) * 0.5 * xCount);
            int dSX2 = Convert.ToInt16(i_startX + (L + d1) * 0.5 * xCount);
            int dSY1 = Convert.ToInt16(i_startY - d2 * xCount * 0.5);
            int dSY2 = Convert.ToInt16(i_startY + d2 * xCount * 0.5);


            G.DrawRectangle(PenB, dSX1, dSY1, Convert.ToInt16(d1 * xCount), Convert.ToInt16(d2 * xCount));

            PenB.Color = Color.FromArgb(88, 88, 88);
            // Crossing diagonals mark the rectangle as the flats.
            G.DrawLine(PenB, dSX1, dSY1, dSX2, dSY2);
            G.DrawLine(PenB, dSX1, dSY2, dSX2, dSY1);

            PenB.Dispose();
        }

        //建模方法 =============================================================================
        //--------------------------------------------------
        public override void Create(IModelDoc2 Part, double x, bool bCreate)
        {



            Part.CreateCircleDB(0.0, 0.0, 0.0, R * 0.5 / 1000);


            Part.FeatureManager.FeatureExtrusion(true, false, false, 0, 0, L / 1000, 0.01, false, false, false, false, 0, 0, false, false, false, false, true, true,true);




            string[] strArrargs = strArrArgs;
            double d1 = Convert.ToDouble(strArrargs[11]);
            double d2 = Convert.ToDouble(strArrargs[12]);



            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);

            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);



            Part.SketchManager.InsertSketch(true);

            // dDx is the depth removed from each side so d2 remains; R = 40, d2 = 30 gives 0.005
            // m.
            double dDx = ((R) - d2) * 0.5 / 1000;
            double dDy = d1 / 1000;


            // Left end of the flats in metres: x plus (L - d1)/2, so 0.035 for x = 0, L = 100, d1
            // = 30.
            double dx = x + (L - d1) / 2 / 1000;
            double dx1 = x + dx + d1 / 1000;

            double dy1 = (R) * 0.5 / 1000;
            double dy2 = (R) * -0.5 / 1000 + dDx;

            // Upper rectangle runs from the top surface y = R/2 down by dDx; the next rises dDx
            // from the bottom surface; both are d1 long.
            Part.SketchRectangle(dx, dy1, 0, dx + dDy, dy1 - dDx, 0, false);
            Part.SketchRectangle(dx, dy2, 0, dx + dDy, dy2 - dDx, 0, false);
            // Blind cut R/2 each way from the sketch plane, so both rectangles clear the full
            // diameter.
            Part.FeatureManager.FeatureCut(false, false, false, 0, 0, R / 2000, R / 2000, false, false, false, false, 0, 0, false, false, false, false, false, true, true);



        }













    }
}
