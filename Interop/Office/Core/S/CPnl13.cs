/*
 * Builds a polygonal prism segment: index 11 is the number of sides, 12 the width across flats and
 * 13 an optional corner fillet radius. DrawIMG draws a rectangle with evenly spaced lines, after
 * clearing argument indices 3 and 6 and both index fields. Create sketches the polygon, rounds
 * every corner when the radius is positive and extrudes it L long.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace Interop.Office.Core.S
{
    [Serializable()]
    public class CPnl13 : CPnl
    {

        //构造 =============================================================================
        //--------------------------------------------------
        public CPnl13(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 13;

        }

        //画小图方法 =============================================================================
        //--------------------------------------------------
        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)
        {


            this.i_startX = i_startX;
            this.i_startY = i_startY;
            this.xCount = xCount;


            // Writes into the stored argument array itself, since strArrargs below is the same
            // array, so these zeros remain after drawing; DrawAngel_Left and DrawAngel_Right run
            // after them.
            strArrArgs[3] = strArrArgs[6] = "0";
            iLeftIndex = 0;
            iRightIndex = 0;


            string[] strArrargs = strArrArgs;
            int d1 = Convert.ToInt16(strArrargs[11]);
            double d2 = Convert.ToDouble(strArrargs[13]);


            Pen PenB = new Pen(Color.Black);
            if (isSelect) PenB.Color = Color.Blue;


            G.DrawRectangle(PenB, i_startX, Convert.ToInt16(i_startY - (R * xCount) * 0.5), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));




            int dX1 = i_startX;
            int dY1 = Convert.ToInt16(i_startX + L * xCount);
            // d1 / 2 is integer division: 6 sides gives 3 - 0.1 = 2.9, rounded to 3; 5 sides gives
            // 1.9, rounded to 2.
            int d0 = Convert.ToInt16(d1 / 2 - 0.1);//画线数量

            int dH = Convert.ToInt16(R / (d0) * xCount);
            int dtopY = Convert.ToInt16(i_startY + R * 0.5 * xCount);




            // With R = 30, xCount = 1 and i_startY = 100, dH = 10 and the candidates are y = 95,
            // 105, 115; 115 equals the lower edge dtopY and is skipped, leaving two lines inside
            // the outline.
            for (int i = 1; i <= d0; i++)
            {
                int dY2 = Convert.ToInt16(i_startY + i * dH - R * 0.5 * xCount);
                if (dY2 < dtopY)
                    G.DrawLine(PenB, dX1, dY2, dY1, dY2);
            }







            DrawAngel_Left(G, PenB);
            DrawAngel_Right(G, PenB);
            PenB.Dispose();
        }






        //建模方法 =============================================================================
        //--------------------------------------------------
        public override void Create(IModelDoc2 Part, double x, bool bCreate)
        {




            string[] strArrargs = strArrArgs;
            int d1 = Convert.ToInt16(strArrargs[11]);
            double d2 = Convert.ToDouble(strArrargs[12]);
            double d3 = Convert.ToDouble(strArrargs[13]);

            // This is the circumradius from the across-flats width, d2/2 divided by cos(180/n);
            // for d2 = 20 and n = 6 it is about 11.55.
            double dDa = d2 * 0.5 / System.Math.Cos(180.0 / d1 * Math.PI / 180);


            // Centre at the origin, first vertex dDa along x, d1 sides, in metres.
            Part.SketchPolygon(0.0, 0.0, dDa / 1000, 0.0, d1, true);



            if (d3 > 0)
            {

                Part.ClearSelection2(true);

                // Fillets each pair of neighbouring edges, Line i with Line i+1 and on the last
                // pass Line1 with Line d1; this depends on the polygon's edges being named Line1
                // to Line d1.
                for (int i = 1; i <= d1; i++)
                {
                    int dn = i + 1;
                    if (dn > d1)
                    {




                        Part.Extension.SelectByID2("Line1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                        Part.Extension.SelectByID2("Line" + (d1).ToString(), "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);

                    }
                    else
                    {
                        Part.Extension.SelectByID2("Line" + (i).ToString(), "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                        Part.Extension.SelectByID2("Line" + (dn).ToString(), "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);

                    }

                    // Each pass uses radius d3 in metres.
                    Part.SketchFillet2((d3 / 1000), 2);


                }

            }


            Part.ClearSelection2(true);
            // Extrudes the profile L long, in metres.
            Part.FeatureManager.FeatureExtrusion(true, false, false, 0, 0, L / 1000, 0.01, false, false, false, false, 0, 0, false, false, false, false, true, true, true);




        }



    }
}
