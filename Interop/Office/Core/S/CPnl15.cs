/*
 * Builds a spur or helical gear segment. Arguments 11 to 18 are copied into the controls of
 * Stalk.frmGear and its calculate handler is run, so that form does the gear calculation; its
 * result gear gives the sizes and aDeFine.GetPoints gives the tooth-space outline. Create extrudes
 * a blank of diameter M.Da, sketches one tooth space from those points, cuts it straight or along
 * a helix, then patterns it M.z times about the axis. DrawIMG draws only a rectangle with centre
 * lines, after setting R to (d1 + 2)·d2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace Interop.Office.Core.S
{
    [Serializable()]
    public class CPnl15 : CPnl
    {

        /// <summary>
        /// Static, so it keeps counting across every instance; each helical gear increments it and
        /// uses it as the suffix of the helix and sweep names it selects, which must match the
        /// numbers the CAD system gives those features.
        /// </summary>
        public static int iGearCount = 0;




        //构造 =============================================================================
        //--------------------------------------------------
        public CPnl15(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 15;

        }

        //画小图方法 =============================================================================
        //--------------------------------------------------
        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)
        {

            this.i_startX = i_startX;
            this.i_startY = i_startY;





            this.xCount = xCount;



            // Clears indices 3 and 6 of the stored argument array and both index fields on every
            // draw.
            strArrArgs[3] = strArrArgs[6] = "0";
            iLeftIndex = 0;
            iRightIndex = 0;


            string[] strArrargs = strArrArgs;

            double d1 = Convert.ToDouble(strArrargs[11]);
            double d2 = Convert.ToDouble(strArrargs[12]);

            Pen PenB = new Pen(Color.Black);
            if (isSelect) PenB.Color = Color.Blue;

            // Overwrites the R field, so later reads of R see this value; d1 = 20, d2 = 2 gives
            // 44.
            R = (d1 + 2) * d2;



            int dR1 = Convert.ToInt16(i_startY - R * xCount * 0.5);
            int dR2 = Convert.ToInt16(i_startY + R * xCount * 0.5);
            G.DrawRectangle(PenB, i_startX, dR1, Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));

            CMethod M = new CMethod();


            M.DrawCenterLine(G, PenB, i_startX, Convert.ToInt16(i_startX + L * xCount), Convert.ToInt16(dR1 + 5));
            M.DrawCenterLine(G, PenB, i_startX, Convert.ToInt16(i_startX + L * xCount), Convert.ToInt16(dR2 - 5));

            DrawAngel_Left(G, PenB);
            DrawAngel_Right(G, PenB);



            PenB.Dispose();
        }






        //建模方法 =============================================================================
        //--------------------------------------------------
        public override void Create(IModelDoc2 swPart, double x, bool bCreate)
        {

            // The form's controls must be filled before the calculate call, which reads them, and
            // Trans.G1 is read only after it.
            Stalk.frmGear.numZ1.Value = Convert.ToDecimal(strArrArgs[11]);
            Stalk.frmGear.cmbM.Text = strArrArgs[12].ToString();
            Stalk.frmGear.cmbA.Text = strArrArgs[13].ToString();
            Stalk.frmGear.cmbB.Text = strArrArgs[14].ToString();
            Stalk.frmGear.cmbDir.Text = strArrArgs[15].ToString();
            Stalk.frmGear.txtX1.Text = strArrArgs[16].ToString();
            Stalk.frmGear.cmbHa.Text = strArrArgs[17].ToString();
            Stalk.frmGear.cmbHc.Text = strArrArgs[18].ToString();



            Stalk.frmGear.btnCalculate_Click(null, null);

            gear M = Stalk.frmGear.Trans.G1;

            // Width in metres; M.Da and M.Dn are passed to the API without scaling.
            M.Width = L / 1000;



            aDeFine fun = new aDeFine();
            // Row 100 of the table holds the point count nz and dC, used below as the helix pitch;
            // rows 0 to nz are outline points.
            double[,] DataX = fun.GetPoints(M);



            Int16 nz = Convert.ToInt16(DataX[100, 0]);
            double dC = DataX[100, 1];





            swPart.CreateCircleDB(0.0, 0.0, 0.0, M.Da / 2);


            swPart.FeatureManager.FeatureExtrusion(true, false, false, 0, 0, M.Width, 0.01, false, false, false, false, 0, 0, false, false, false, false, true, true, true);




            // L is set back from M.Width in millimetres.
            L = M.Width * 1000;




            swPart.ClearSelection();
            // Picks the end face at x + M.Width on the axis to sketch on.
            swPart.Extension.SelectByID2("", "FACE", x + M.Width , 0, 0, false, 0, null, 0);

            swPart.InsertSketch2( true);


            swPart.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            swPart.ViewZoomTo2(-M.Da / 2, -M.Da / 2, 0, M.Da / 2, M.Da / 2, 0);


            // Vertical construction line from the centre to the M.Da circle; it is Line1, the
            // mirror line selected below.
            SketchSegment pLine1 = (SketchSegment)swPart.CreateLine2(0, -0, 0, 0, M.Da / 2, 0);
            pLine1.ConstructionGeometry = true;


            swPart.ClearSelection();


            swPart.ViewZoomTo2(DataX[1, 0], DataX[1, 1], 0, DataX[Convert.ToInt16(nz), 0], DataX[Convert.ToInt16(nz), 1], 0);





            // SketchSpline's first argument counts down, reaching 0 on the last point nz.
            for (int k = 0; k <= nz; k++)
            {

                swPart.SketchSpline(nz - k, DataX[k, 0], DataX[k, 1], 0);


            }


            // Arc about the centre from point 0 to its mirror image across the y axis, closing the
            // inner end.
            swPart.CreateArcVB( 0, 0, 0, DataX[0, 0], DataX[0, 1], 0, -DataX[0, 0], DataX[0, 1], 0, 1);


            swPart.Extension.SelectByID2("Arc1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            swPart.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            swPart.Extension.SelectByID2("Line1", "SKETCHSEGMENT", 0, 0.1380129818282, 0, true, 0, null, 0);




            // Mirrors the arc and spline across Line1 to form the other side of the tooth space.
            swPart.SketchMirror();



            swPart.ClearSelection();



            // Arc from point nz to its mirror closes the outer end, completing the profile.
            swPart.CreateArcVB( 0, 0, 0, DataX[Convert.ToInt16(nz), 0], DataX[Convert.ToInt16(nz), 1], 0, -DataX[Convert.ToInt16(nz), 0], DataX[Convert.ToInt16(nz), 1], 0, 1);





            swPart.SketchManager.InsertSketch(true);


            // Zero beta cuts the profile M.Width deep straight along the axis and patterns it M.z
            // times at 2π/z; z = 20 gives 18 degree steps.
            if (M.beta == 0) //直齿
            {
                //切除直齿
                swPart.FeatureManager.FeatureCut(true, false, false, 0, 0, M.Width, M.Width, false, false, false, false, 0, 0, false, false, false, false, false, true, true);

                //阵列直齿
                swPart.ActivateSelectedFeature();

                swPart.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 1, null, 0);
                swPart.FeatureManager.FeatureCircularPattern2((int)M.z, 2 * Math.PI / M.z, false, "NULL", true);



            }
            else
            {
                //插入新特征
                iGearCount = iGearCount + 1;

                // Helical branch: a circle of diameter M.Dn on the same end face is the base of
                // the helix.
                swPart.Extension.SelectByID2("", "FACE", x + M.Width, 0, 0, false, 0, null, 0);

                swPart.SketchManager.InsertSketch(true);


                swPart.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
                swPart.CreateCircle(0, 0, 0, M.Dn / 2, 0, 0);


                swPart.ClearSelection();



                swPart.SelectedFeatureProperties(0, 0, 0, 0, 0, 0, 0, true, false, "斜齿引导线");
                swPart.InsertSketch2(true);




                // When the revision number starts with "17" the direction flag is passed as false;
                // otherwise M.bDirRight sets it.
                if (AllData.iSwApp.RevisionNumber().StartsWith("17"))
                {
                    // Helix with pitch dC and M.Width / dC turns, starting at π/2; dC = 0.05 with
                    // width 0.02 gives 0.4 turns.
                    swPart.InsertHelix(true, false, false, true, 0, 0, dC, (1 * M.Width) / dC, 0, Math.PI / 2);


                }
                else
                {
                    swPart.InsertHelix(true, M.bDirRight, false, true, 0, 0, dC, (1 * M.Width) / dC, 0, Math.PI / 2);

                }




                swPart.ClearSelection();

                swPart.SetUserPreferenceToggle(7, true);
                swPart.ShowNamedView2(StringOperate.CEN("*等轴测"), 7);




                // The sketch at a point on the Dn circle is selected with mark 1 and the helix, by
                // its counted name, with mark 4; the sweep cut uses them as profile and path.
                swPart.Extension.SelectByID2("", "SKETCH", x + M.Width, M.Dn / 2, 0, false, 1, null, 0);
                swPart.Extension.SelectByID2(StringOperate.CEN("螺旋线/涡状线") + iGearCount.ToString(), "REFERENCECURVES", 0, 0, 0, true, 4, null, 0);



                swPart.FeatureManager.InsertCutSwept(false, true, 0, false, false, 0, 0, false, 0, 0, 0, true, true);

                // Renames the sweep with the same counter so it can be selected by name below.
                swPart.SelectedFeatureProperties(0, 0, 0, 0, 0, 0, 0, true, false, StringOperate.CEN("扫描") + iGearCount.ToString());
                swPart.ClearSelection();

               

                // The renamed sweep is selected with the axis and patterned M.z times, as in the
                // spur case.
                swPart.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 0, null, 0);
                swPart.Extension.SelectByID2(StringOperate.CEN("扫描") + iGearCount.ToString(), "BODYFEATURE", 0, 0, 0, true, 0, null, 0);


                swPart.ActivateSelectedFeature();

                swPart.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 1, null, 0);
                swPart.FeatureManager.FeatureCircularPattern2((int)M.z, 2 * Math.PI / M.z, false, "NULL", true);



            }
            swPart.ShowNamedView2(StringOperate.CEN("*等轴测"), 7);




        }





    }
}
