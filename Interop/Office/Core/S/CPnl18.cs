/*
 * Builds a toothed shaft or bore from the string parameters in strArrArgs, both as a 2D preview on
 * a Graphics surface and as SolidWorks features. Create converts the parameters into a spline
 * struct, using size factors picked by the angle string in strArrArgs[13]. It then hands the
 * struct to createSplineEXT or createSplineINT2, chosen by the inorout field. Each builder follows
 * the same order: extrude a blank, sketch one tooth gap from an involute spline and circles, cut
 * it, and repeat the cut around an axis z times. Most steps select sketch entities by names such
 * as "Arc2" or "Spline1", so the order in which entities are created matters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Interop.Office.Core.S;

namespace Interop.Office.Core.S
{
    /// <summary>
    /// Part type 18. Its geometry is read from strArrArgs: index 11 is the module, 12 the tooth
    /// count and 13 the angle in degrees. Index 10 is also read, but only when the angle string is
    /// "30".
    /// </summary>
    [Serializable()]
    public class CPnl18 : CPnl
    {
        /// <summary>
        /// Chooses the builder in Create. The default true sends the build to createSplineINT2, and
        /// false sends it to createSplineEXT. Because the class is marked Serializable, this value
        /// is saved with the object.
        /// </summary>
        public bool inorout = true;

        /// <summary>
        /// Keeps the caller's array reference, not a copy, so later writes such as DrawIMG clearing
        /// indices 3 and 6 also change the caller's array.
        /// </summary>
        public CPnl18(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 18;
        }

        /// <summary>
        /// Draws the preview as an outline rectangle whose height comes from the tooth count and
        /// module, scaled by xCount and centred vertically on i_startY. It also stores the start
        /// point and scale on the instance.
        /// </summary>
        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)
        {
            this.i_startX = i_startX;
            this.i_startY = i_startY;
            this.xCount = xCount;

            // Zeroes indices 3 and 6 and both index fields every time the preview is redrawn, so
            // any earlier values there are lost after a redraw.
            strArrArgs[3] = strArrArgs[6] = "0";
            iLeftIndex = iRightIndex = 0;

            string[] s = strArrArgs;
            double z = Convert.ToDouble(s[12]);     // number of teeth
            double m = Convert.ToDouble(s[11]);     // module (mm)
            Pen p = new Pen(Color.Black);
            if (isSelect) p.Color = Color.Blue;

            // Example: with z = 20 and m = 2, R = (20 + 2) × 2 = 44 drawing units before scaling.
            R = (z + 2.0) * m;
            // With R = 44, xCount = 2 and i_startY = 100, the half height is 44, so the rectangle
            // spans from 56 to 144. Convert.ToInt16 rounds to the nearest value and throws
            // OverflowException outside the short range of -32768 to 32767.
            int startYlow = Convert.ToInt16(i_startY - R * xCount * 0.5);
            int startYhigh = Convert.ToInt16(i_startY + R * xCount * 0.5);

            // The rectangle's width is L scaled by xCount, and its height is R × xCount, which is
            // the same span as startYlow to startYhigh.
            G.DrawRectangle(p, i_startX, startYlow,
                Convert.ToInt16(L * xCount),
                Convert.ToInt16(R * xCount));

            CMethod CM = new CMethod();
            // The two centre lines run the full width of the rectangle, 5 pixels inside its top
            // and bottom edges.
            CM.DrawCenterLine(G, p, i_startX, Convert.ToInt16(i_startX + L * xCount), Convert.ToInt16(startYlow + 5));
            CM.DrawCenterLine(G, p, i_startX, Convert.ToInt16(i_startX + L * xCount), Convert.ToInt16(startYhigh - 5));

            DrawAngel_Left(G, p);
            DrawAngel_Right(G, p);
            // The pen is created for each call and released here once all drawing calls have
            // finished.
            p.Dispose();
        }

        /// <summary>
        /// Fills a spline struct from strArrArgs in SolidWorks units (metres and radians), then
        /// lets inorout choose which builder models the part. The x argument is the axial position
        /// of the starting face and is passed through unchanged.
        /// </summary>
        public override void Create(IModelDoc2 Part, double x, bool bCreate)
        {
            spline s = new spline();
            // Dividing by 1000 turns the module into metres, the unit the SolidWorks API works in;
            // for example, 2 becomes 0.002.
            s.m = Convert.ToDouble(strArrArgs[11]) / 1000;   // module in m
            s.z = Convert.ToDouble(strArrArgs[12]);           // teeth
            s.alpha = Convert.ToDouble(strArrArgs[13]);       // pressure angle
            // Example: "30" gives 30 / 180 × π ≈ 0.5236 rad.
            s.alpha = s.alpha / 180 * Math.PI;                // convert to rad

            // With m = 0.002, z = 20 and α = 30°, D = 0.04, Db = 0.04 × cos 30° ≈ 0.03464 and CF =
            // 0.0002.
            s.D = s.m * s.z;
            s.Db = s.D * Math.Cos(s.alpha);
            s.CF = 0.1 * s.m;

            double dmfe;
            // These are exact string comparisons against the raw text in slot 13. Only "30" and
            // "37.5" match their branches, and any other text, such as "30.0" or "45.0", falls
            // through to the last branch.
            if (strArrArgs[13] == "30")
            {
                s.hS = 0.6 * s.m;
                s.Dee = s.m * (s.z + 1.0);
                s.DFimin = (s.m * (s.z + 1.0)) + 2 * s.CF;
                dmfe = s.D - 0.6 * s.m * 2;
                // Only the "30" branch looks at slot 10, and only the exact text "left" picks the
                // smaller factors. For the example values, "left" gives Dei = 0.043, Die = 0.037,
                // rhoFi = 0.0004 and d = 0.046, while anything else gives Dei = 0.0436 and Die =
                // 0.0364. DFimin is set only in this branch and stays 0 in the other two.
                if (strArrArgs[10] == "left")
                {
                    s.Dei = s.m * (s.z + 1.5);
                    s.Die = s.m * (s.z - 1.5);
                    s.rhoFi = s.m * 0.2;
                    s.d = s.m * (s.z + 3.0);
                }
                else
                {
                    s.Dei = s.m * (s.z + 1.8);
                    s.Die = s.m * (s.z - 1.8);
                    s.rhoFi = s.m * 0.4;
                    s.d = s.m * (s.z + 3.6);
                }
            }
            else if (strArrArgs[13] == "37.5")
            {
                s.Dei = s.m * (s.z + 1.4);
                s.Dee = s.m * (s.z + 0.9);
                dmfe = s.D - 0.55 * s.m * 2;
                s.Die = s.m * (s.z - 1.4);
                s.rhoFi = s.m * 0.3;
                s.hS = 0.55 * s.m;
                s.d = s.m * (s.z + 2.8);
            }
            else // 45
            {
                // This is the last branch. For m = 0.002 and z = 20 it gives Dei = 0.0424, Dee =
                // 0.0416, dmfe = 0.038, Die = 0.0376, rhoFi = 0.0005, hS = 0.001 and d = 0.0448.
                s.Dei = s.m * (s.z + 1.2);
                s.Dee = s.m * (s.z + 0.8);
                dmfe = s.D - 0.5 * s.m * 2;
                s.Die = s.m * (s.z - 1.2);
                s.rhoFi = s.m * 0.25;
                s.hS = 0.5 * s.m;
                s.d = s.m * (s.z + 2.4);
            }
            // DFemax = 2·√((Db/2)² + (D/2·sin α − hS/sin α)²). For the "30" example: (0.01732)² +
            // (0.01 − 0.0024)² ≈ 0.00035776, whose root is about 0.018915, so DFemax ≈ 0.03783.
            s.DFemax = 2.0 * Math.Sqrt(0.5 * s.Db * 0.5 * s.Db +
                                       Math.Pow(0.5 * s.D * Math.Sin(s.alpha) - s.hS / Math.Sin(s.alpha), 2.0));
            // Dii adds the clearance 2·CF on top of DFemax; for the example, 0.03783 + 0.0004 ≈
            // 0.03823. Only the internal builders use this value, for their final bore cut.
            s.Dii = s.DFemax + 2 * s.CF;

            // Special tooth adjustments
            if (strArrArgs[13] == "37.5")
            {
                // For large tooth counts this overrides Db so that it ends up below Die, by 0.006
                // here and by 0.003 in the last branch. That forces the later "Db <= Die" branches
                // in the builders. The override happens after DFemax is computed, so DFemax still
                // uses the original Db.
                if (s.z >= 82)
                {
                    s.Db = s.Die - 0.006;
                }
            }
            else if (strArrArgs[13] != "30")
            {
                // Applies to every angle string other than "30" and "37.5", so it is the same set
                // of strings as the last branch above.
                if (s.z >= 68)
                {
                    s.Db = s.Die - 0.003;
                }
            }

            // The struct is passed by value, so the builder works on its own copy of s.
            if (!inorout)
                createSplineEXT(Part, s, dmfe, x);
            else
                createSplineINT2(Part, s, dmfe, x);
        }

        /// <summary>
        /// Models an externally toothed part. It extrudes a blank of diameter Dee, sketches half of
        /// one tooth gap as an involute spline plus arcs, mirrors that half, and cuts the gap. It
        /// then fillets the gap root when Db &lt;= Die and patterns the cut z times around an axis
        /// built from two planes. Entities are later selected by generated names ("Arc2", "Line1",
        /// "Point" + number), so the order of creation in each sketch must not change.
        /// </summary>
        public void createSplineEXT(IModelDoc2 Part, spline s, double dmfe, double x)
        {
            // The zoom window is ±dmfe/2 around the origin. The view is zoomed before each point
            // selection, likely so that picks by coordinate hit the intended entity.
            Part.ViewZoomTo2(0, dmfe / 2, 0, 0, -dmfe / 2, 0);
            // Selects the face at axial position x as the sketch plane for the blank circle of
            // diameter Dee.
            Part.Extension.SelectByID2("", "FACE", x, 0, 0, false, 0, null, 0);
            Part.CreateCircleDB(0, 0, 0, s.Dee / 2);
            // Extrudes the blank to a depth of L/1000, so L is taken in millimetres like the
            // module.
            Part.FeatureManager.FeatureExtrusion(true, false, false, 0, 0,
                L / 1000, 0.01, false, false, false, false, 0, 0, false, false, false, false, true, true, true);

            Part.ShowNamedView2(StringOperate.CEN("*右视图"), 4);
            Part.ViewZoomTo2(0, dmfe / 2, 0, 0, -dmfe / 2, 0);
            // Picks the far end face of the new blank, at x + L/1000, for the tooth-gap sketch.
            Part.Extension.SelectByID2("", "FACE", x + L / 1000, 0, 0, false, 0, null, 0);

            // The D/2 circle only serves as a reference and is not part of the cut profile.
            SketchSegment Seg = Part.CreateCircleByRadius2(0, 0, 0, s.D / 2);
            Seg.ConstructionGeometry = true;

            Part.ViewZoomTo2(0, dmfe / 2, 0, 0, -dmfe / 2, 0);
            Part.CreateCircleDB(0, 0, 0, s.Die / 2);

            // Turns off the SolidWorks prompt for a value when a dimension is created, so the
            // AddDimension2 calls below run without a dialog.
            AllData.iSwApp.SetUserPreferenceToggle(
                (int)swUserPreferenceToggle_e.swInputDimValOnCreate, false);

            object Disp = null;
            // "Arc1" is the D/2 construction circle and "Arc2" is the Die/2 circle, named in the
            // order they were created in this sketch. The AddDimension2 arguments only set where
            // the dimension text is placed.
            Part.Extension.SelectByID2("Arc1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Disp = Part.AddDimension2(s.Dee / 2, 0, 0);
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Disp = Part.AddDimension2(s.Die / 2, 0, 0);
            Part.ClearSelection2(true);

            // Both centre lines start at the origin and end on the D/2 circle at ±45° from the +Y
            // axis, so they begin 90° apart. That is why the perpendicular relation is removed
            // next.
            Part.CreateCenterLineVB(-s.D / 2 * Math.Sqrt(2) / 2, s.D / 2 * Math.Sqrt(2) / 2, 0, 0, 0, 0);
            Part.CreateCenterLineVB(s.D / 2 * Math.Sqrt(2) / 2, s.D / 2 * Math.Sqrt(2) / 2, 0, 0, 0, 0);
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Line2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            // Removes the perpendicular relation on Line2 so that the angle between the two lines
            // can be set by a dimension instead.
            Part.SketchConstraintsDel(0, "sgPERPENDICULAR");
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2("Line2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("Line1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            Disp = Part.AddDimension2(0, s.D / 2 * Math.Sqrt(2) / 2, 0);
            Part.ClearSelection2(true);

            DisplayDimension pDD = (DisplayDimension)Disp;
            Dimension myDim = (Dimension)pDD.GetDimension();
            // The angle is set to 360 / z / 4; for z = 20 this gives 4.5. Here s.z is a double, so
            // the division is not truncated.
            myDim.Value = 360 / s.z / 4;
            Part.ClearSelection2(true);

            // spline points
            double rrr = 0, radius = 0;
            double xx = 0, an = 0, nx = 0, ny = 0;
            double a2000xx = 0, a2000jj = 0;
            int N = 0;
            // Counts how many whole-degree steps, starting from 0, keep the involute radius
            // non-negative. The bracket cos t + t·sin t does not depend on Db, so the count is the
            // same for every positive Db: tan 70° ≈ 2.747 gives +0.13, and tan 71° ≈ 2.904 gives
            // −0.29, so N = 71.
            for (rrr = 0; rrr < 90; rrr++)
            {
                double tt = rrr * Math.PI / 180;
                // t + tan t − t is simply tan t, so the step angle in degrees is mapped to t =
                // tan(rrr°).
                tt = tt + Math.Tan(tt) - tt;
                radius = s.Db / 2 * (Math.Cos(tt) + tt * (Math.Sin(tt)));
                if (radius < 0) break;
                N++;
            }
            // point11 holds the point count (71 for any positive Db). It is also the base for the
            // generated "Point" names selected later.
            int point11 = N;

            rrr = 0.0;
            for (; rrr < point11; rrr++)
            {
                double t = rrr * Math.PI / 180;
                t = t + Math.Tan(t) - t;
                xx = s.Db / 2 * (Math.Sin(t) - t * (Math.Cos(t)));
                radius = s.Db / 2 * (Math.Cos(t) + t * (Math.Sin(t)));
                // The rotation is the same for every point: −(tan α − α) − π/(2z). For α = 30° and
                // z = 20, this is −0.0537 − 0.0785 ≈ −0.132 rad, which turns the involute so the
                // gap is centred on the +Y axis.
                an = -(Math.Tan(s.alpha) - s.alpha) - Math.PI / 2 / s.z;
                nx = xx * Math.Cos(an) - radius * Math.Sin(an);
                ny = xx * Math.Sin(an) + radius * Math.Cos(an);
                // The first point (t = 0) lies on the Db/2 circle and is saved as the spline's
                // start. It is used later as the trim point and as an end of the three-point arc.
                if (rrr == 0.0)
                {
                    a2000xx = nx;
                    a2000jj = ny;
                }
                N--;
                // N counts down from point11 − 1 to 0, so each call passes the number of points
                // still to come, and the last point gets 0. After the loop, nx and ny hold the
                // last point, which the arcs below use.
                Part.SketchSpline(N, nx, ny, 0);
            }

            // For dmfe above 4 mm the view is zoomed to a fixed ±2 mm window; smaller parts use
            // ±dmfe/8. Example: dmfe = 0.0376 gives the fixed window.
            if (dmfe > 0.004)
                Part.ViewZoomTo2(0, 0.002, 0, 0, -0.002, 0);
            else
                Part.ViewZoomTo2(0, dmfe / 8, 0, 0, -dmfe / 8, 0);

            // Two helper points about 0.1 mm from the origin. They are later mapped into model
            // coordinates to pick the edges for the root fillet.
            SketchPoint PtA = (SketchPoint)Part.CreatePoint2(-0.0001, 0.00011, 0.01);
            SketchPoint PtB = (SketchPoint)Part.CreatePoint2(0.0001, -0.00011, 0.01);
            Part.ClearSelection2(true);

            Feature oFeature = null;
            // When Db <= Die, the spline is briefly fixed so the trim cannot move it. If Db < Die,
            // the spline is trimmed at its start point; then it is freed, and an arc about the
            // origin joins the mirrored ends.
            if (s.Db <= s.Die)
            {
                Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.SketchAddConstraints("sgFIXED");
                Part.ClearSelection2(true);
                if (s.Db < s.Die)
                {
                    Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                    Part.SketchManager.SketchTrim(0, a2000xx, a2000jj, 0);
                    Part.ClearSelection2(true);
                }
                Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.SketchConstraintsDel(0, "sgFIXED");
                Part.ClearSelection2(true);
                // The arc is centred at the origin and runs between the last spline point (nx, ny)
                // and its mirror (−nx, ny). It closes the gap at the outer radius.
                Part.CreateArc2(0, 0, 0, -nx, ny, 0, nx, ny, 0, -1);
                Part.ClearSelection2(true);
                if (s.Db == s.Die)
                {
                    Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                    Part.SketchAddConstraints("sgFIXED");
                    Part.ClearSelection2(true);
                }
            }
            else
            {
                // When Db > Die, the same outer arc is drawn. A three-point arc then runs from the
                // spline start to (0, Db/2), passing a point halfway along in x and beyond the
                // start in y. This arc is later tied tangent to the Die circle and to the spline.
                Part.CreateArc2(0, 0, 0, -nx, ny, 0, nx, ny, 0, -1);
                Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.SketchAddConstraints("sgFIXED");
                Part.ClearSelection2(true);
                Part.Create3PointArc(a2000xx, a2000jj, 0, 0, s.Db / 2, 0, a2000xx / 2, a2000jj + (a2000jj - s.Db / 2) / 2, 0);
                Part.ClearSelection2(true);

                // The end point of the new arc is picked by a generated name based on point11. If
                // point11 + 11 is not found, point11 + 9 is tried; if neither exists, the
                // coincident relation below has nothing valid to act on.
                bool bb = Part.Extension.SelectByID2("Point" + Convert.ToString(point11 + 11),
                    "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                if (!bb)
                    bb = Part.Extension.SelectByID2("Point" + Convert.ToString(point11 + 9),
                        "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
                Part.SketchAddConstraints("sgCOINCIDENT");
                Part.ClearSelection2(true);
                Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.Extension.SelectByID2("Arc4", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
                Part.SketchAddConstraints("sgTANGENT");
                Part.ClearSelection2(true);

                Part.Extension.SelectByID2("Arc4", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
                Part.SketchAddConstraints("sgTANGENT");
                Part.ClearSelection2(true);
            }

            // Ties Point6 onto Spline1 before mirroring, so the spline stays attached when the
            // sketch is solved.
            Part.Extension.SelectByID2("Point6", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            Part.SketchAddConstraints("sgCOINCIDENT");
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("Arc4", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            Part.Extension.SelectByID2("Line1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            // Mirrors the spline and the root arc about Line1 to make the other flank. Line2 is
            // then deleted, since only the angle it helped set is still needed.
            Part.SketchMirror();
            Part.Extension.SelectByID2("Line2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.EditDelete();

            Part.Extension.SelectByID2("Line1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.SketchAddConstraints("sgFIXED");
            Part.Extension.SelectByID2("Arc3", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            // The pick point sits 0.1 mm inside the far end of the outer arc at (−nx, ny), so the
            // trim removes the piece of Arc3 beyond the mirrored flank.
            Part.SketchManager.SketchTrim(0, -nx - 0.0001, ny - 0.0001, 0);
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            // Trims away the lower part of the Die circle by picking it at (0, −Die/2), which
            // leaves only the part that closes the tooth gap.
            Part.SketchManager.SketchTrim(0, 0, -s.Die / 2, 0);
            Part.ClearSelection2(true);

            // Ties the generated points point11 + 7 and point11 + 8 to each spline and to Arc2,
            // closing the profile after the trims. If Db equals Die, the spline that was fixed
            // earlier is freed again here.
            if (s.Db <= s.Die)
            {
                Part.Extension.SelectByID2("Point" + Convert.ToString(point11 + 7), "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
                Part.SketchAddConstraints("sgCOINCIDENT");
                Part.ClearSelection2(true);

                Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.Extension.SelectByID2("Point" + Convert.ToString(point11 + 7), "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
                Part.SketchAddConstraints("sgCOINCIDENT");
                Part.ClearSelection2(true);

                Part.Extension.SelectByID2("Point" + Convert.ToString(point11 + 8), "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.Extension.SelectByID2("Spline2", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
                Part.SketchAddConstraints("sgCOINCIDENT");
                Part.ClearSelection2(true);

                Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.Extension.SelectByID2("Point" + Convert.ToString(point11 + 8), "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
                Part.SketchAddConstraints("sgCOINCIDENT");
                Part.ClearSelection2(true);

                if (s.Db == s.Die)
                {
                    Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                    Part.SketchConstraintsDel(0, "sgFIXED");
                    Part.ClearSelection2(true);
                }
            }

            // Cuts the closed profile to a depth of L/1000. The two equal angle arguments are
            // π/180, which is one degree in radians.
            oFeature = Part.FeatureManager.FeatureCut(true, false, false, 0, 0,
                L / 1000, 0.01, false, false, false, false,
                0.01745329251994, 0.01745329251994, false, false, false, false,
                false, true, true);
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2(StringOperate.CEN("上视基准面"), "PLANE", 0, 0, 0, true, 0, null, 0);
            // With two planes selected, InsertAxis2 creates the axis where they meet. That axis is
            // the centre for the circular pattern.
            Part.InsertAxis2(true);
            Part.ClearSelection2(true);

            // The newest feature is the axis just inserted; its name is needed for the pattern
            // selection.
            Feature theFeature = (Feature)Part.FeatureByPositionReverse(0) as Feature;

            Feature swFM3 = null;

            // The root fillet is made only when Db <= Die. The edges are picked halfway along the
            // cut (x + L/2000). The sketch point's (X, Y) becomes model (Y, −X) for the picks.
            // swFM3 stays null in the other case.
            if (s.Db <= s.Die)
            {
                Part.ShowNamedView2(StringOperate.CEN("*等轴测"), 7);
                Part.ShowNamedView2(StringOperate.CEN("*上视图"), 5);
                Part.ViewZoomtofit2();
                Part.Extension.SelectByID2("", "EDGE", x + L / 1000 / 2,
                    PtA.Y, -PtA.X, false, 0, null, 0);
                Part.Extension.SelectByID2("", "EDGE", x + L / 1000 / 2,
                    PtB.Y, -PtB.X, true, 0, null, 0);
                Part.FeatureFillet5(195, s.rhoFi, 0, 0, 0, 0, 0);
                swFM3 = (Feature)Part.FeatureByPositionReverse(0) as Feature;
                Part.ClearSelection2(true);
            }

            AllData.iSwApp.SetUserPreferenceToggle(
                (int)swUserPreferenceToggle_e.swInputDimValOnCreate, false);

            // Mark 4 tags the bodies to repeat and mark 1 tags the axis for
            // FeatureCircularPattern2. The fillet is added only when it was created, so swFM3.Name
            // is never read while swFM3 is null.
            Part.Extension.SelectByID2(oFeature.Name, "BODYFEATURE", 0, 0, 0, false, 4, null, 0);
            if (s.Db <= s.Die)
            {
                Part.Extension.SelectByID2(swFM3.Name, "BODYFEATURE", 0, 0, 0, true, 4, null, 0);
            }
            Part.Extension.SelectByID2(theFeature.Name, "AXIS", 0, 0, 0, true, 1, null, 0);
            // Repeats the cut z times at a spacing of 2π/z; for z = 20 that is about 0.314 rad.
            // The (int) cast truncates a non-whole tooth count.
            Part.FeatureManager.FeatureCircularPattern2(
                (int)s.z, 2 * Math.PI / s.z, false, "NULL", false);
        }

        // ---------------------- INT version (createSplineINT) ----------------------
        public void createSplineINT(IModelDoc2 Part, spline s, double dmfe, double x)
        {
            // Models an internally toothed part: a blank of diameter d with a gap profile bounded
            // by the Dei/2 circle. Both flanks are trimmed, joined by a line between their first
            // key points and filleted to Arc2, and the gap is cut. A final Dii/2 circle is then
            // cut through the part, after the pattern.
            Part.ViewZoomTo2(0, dmfe / 2, 0, 0, -dmfe / 2, 0);
            Part.Extension.SelectByID2("", "FACE", x, 0, 0, false, 0, null, 0);
            // The blank uses d, which is larger than Dei, so the material outside the tooth
            // profile stays as a ring.
            Part.CreateCircleDB(0, 0, 0, s.d / 2);
            Part.FeatureManager.FeatureExtrusion(true, false, false, 0, 0,
                L / 1000, 0.01, false, false, false, false, 0, 0, false, false, false, false, true, true, true);

            Part.ShowNamedView2(StringOperate.CEN("*右视图"), 4);
            Part.ViewZoomTo2(0, dmfe / 2, 0, 0, -dmfe / 2, 0);
            Part.Extension.SelectByID2("", "FACE", x + L / 1000, 0, 0, false, 0, null, 0);

            SketchSegment Seg = Part.CreateCircleByRadius2(0, 0, 0, s.D / 2);
            Seg.ConstructionGeometry = true;

            Part.ViewZoomTo2(0, dmfe / 2, 0, 0, -dmfe / 2, 0);
            // "Arc2" in this sketch is the Dei/2 circle, and it is trimmed later at (Dei/2, 0).
            Part.CreateCircleDB(0, 0, 0, s.Dei / 2);

            AllData.iSwApp.SetUserPreferenceToggle(
                (int)swUserPreferenceToggle_e.swInputDimValOnCreate, false);

            object Disp = null;
            Part.Extension.SelectByID2("Arc1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Disp = Part.AddDimension2(s.d / 2, 0, 0);

            Part.ClearSelection2(true);
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Disp = Part.AddDimension2(s.Dei / 2, 0, 0);
            Part.ClearSelection2(true);

            Part.CreateCenterLineVB(-s.D / 2 * Math.Sqrt(2) / 2, s.D / 2 * Math.Sqrt(2) / 2, 0, 0, 0, 0);
            Part.CreateCenterLineVB(s.D / 2 * Math.Sqrt(2) / 2, s.D / 2 * Math.Sqrt(2) / 2, 0, 0, 0, 0);
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Line2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.SketchConstraintsDel(0, "sgPERPENDICULAR");
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2("Line2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("Line1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            Disp = Part.AddDimension2(0, s.D / 2 * Math.Sqrt(2) / 2, 0);

            Part.ClearSelection2(true);

            DisplayDimension pDD = (DisplayDimension)Disp;
            Dimension myDim = (Dimension)pDD.GetDimension();
            myDim.Value = 360 / s.z / 4;

            Part.ClearSelection2(true);

            // spline points
            double rrr = 0, radius = 0;
            double xx = 0, an = 0, nx = 0, ny = 0;
            double a2000xx = 0, a2000jj = 0;
            int N = 0;
            for (rrr = 0; rrr < 90; rrr++)
            {
                double tt = rrr * Math.PI / 180;
                tt = tt + Math.Tan(tt) - tt;
                radius = s.Db / 2 * (Math.Cos(tt) + tt * (Math.Sin(tt)));
                if (radius < 0) break;
                N++;
            }
            int point11 = N;

            rrr = 0.0;
            for (; rrr < point11; rrr++)
            {
                double t = rrr * Math.PI / 180;
                t = t + Math.Tan(t) - t;
                xx = s.Db / 2 * (Math.Sin(t) - t * (Math.Cos(t)));
                radius = s.Db / 2 * (Math.Cos(t) + t * (Math.Sin(t)));
                an = -(Math.Tan(s.alpha) - s.alpha) - Math.PI / 2 / s.z;
                nx = xx * Math.Cos(an) - radius * Math.Sin(an);
                ny = xx * Math.Sin(an) + radius * Math.Cos(an);
                if (rrr == 0.0)
                {
                    a2000xx = nx;
                    a2000jj = ny;
                }
                N--;
                Part.SketchSpline(N, nx, ny, 0);
            }

            if (dmfe > 0.004)
                Part.ViewZoomTo2(0, 0.002, 0, 0, -0.002, 0);
            else
                Part.ViewZoomTo2(0, dmfe / 8, 0, 0, -dmfe / 8, 0);

            SketchPoint PtA = (SketchPoint)Part.CreatePoint2(-0.0001, 0.00011, 0.01);
            SketchPoint PtB = (SketchPoint)Part.CreatePoint2(0.0001, -0.00011, 0.01);
            Part.ClearSelection2(true);

            // In this builder, the arcs of the external version are not created in either branch.
            // Only the fix, trim and free steps on the spline remain, and the else branch makes no
            // sketch changes.
            if (s.Db <= s.Die)
            {
                Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.SketchAddConstraints("sgFIXED");
                Part.ClearSelection2(true);
                if (s.Db < s.Die)
                {
                    Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                    Part.SketchManager.SketchTrim(0, a2000xx, a2000jj, 0);
                    Part.ClearSelection2(true);
                }
                Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                Part.SketchConstraintsDel(0, "sgFIXED");
                Part.ClearSelection2(true);
                Part.ClearSelection2(true);
                if (s.Db == s.Die)
                {
                    Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
                    Part.SketchAddConstraints("sgFIXED");
                    Part.ClearSelection2(true);
                }
            }
            else
            {
                Part.ClearSelection2(true);
                Part.ClearSelection2(true);
                Part.ClearSelection2(true);
            }

            // Here the spline is mirrored about Line2 and Line1 is deleted, which is the opposite
            // of createSplineEXT.
            Part.Extension.SelectByID2("Point5", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            Part.SketchAddConstraints("sgCOINCIDENT");
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("Line2", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            Part.SketchMirror();
            Part.Extension.SelectByID2("Line1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.EditDelete();

            Part.Extension.SelectByID2("Line2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.SketchAddConstraints("sgFIXED");
            Part.ClearSelection2(true);

            // Ptb keeps the first key point of Spline1, read before any trim, for the connecting
            // line drawn later. The spline is then trimmed at its last key point.
            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            ISelectionMgr swSelMgr = (ISelectionMgr)Part.SelectionManager;
            SketchSpline Entity = null;
            Entity = (SketchSpline)swSelMgr.GetSelectedObject2(1);
            Object[] KeyPoints = null;
            KeyPoints = (Object[])Entity.GetPoints2();
            SketchPoint Ptb = null;
            SketchPoint Pta = null;
            Ptb = (SketchPoint)KeyPoints[0];
            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Pta = (SketchPoint)KeyPoints[KeyPoints.Length - 1];
            Part.SketchManager.SketchTrim(0, Pta.X, Pta.Y, Pta.Z);
            Part.ClearSelection2(true);
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Spline2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            swSelMgr = (ISelectionMgr)Part.SelectionManager;
            Entity = (SketchSpline)swSelMgr.GetSelectedObject2(1);
            KeyPoints = (Object[])Entity.GetPoints2();
            SketchPoint Ptb2 = null;
            SketchPoint Pta2 = null;
            Ptb2 = (SketchPoint)KeyPoints[0];
            Part.Extension.SelectByID2("Spline2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Pta2 = (SketchPoint)KeyPoints[KeyPoints.Length - 1];
            Part.SketchManager.SketchTrim(0, Pta2.X, Pta2.Y, Pta2.Z);
            Part.ClearSelection2(true);

            // Each spline is trimmed twice at its last key point. The key points are read again
            // before the second trim, because the first trim changes the spline.
            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            swSelMgr = (ISelectionMgr)Part.SelectionManager;
            Entity = (SketchSpline)swSelMgr.GetSelectedObject2(1);
            KeyPoints = (Object[])Entity.GetPoints2();
            Pta = (SketchPoint)KeyPoints[KeyPoints.Length - 1];
            Part.SketchManager.SketchTrim(0, Pta.X, Pta.Y, Pta.Z);
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Spline2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            swSelMgr = (ISelectionMgr)Part.SelectionManager;
            Entity = (SketchSpline)swSelMgr.GetSelectedObject2(1);
            KeyPoints = (Object[])Entity.GetPoints2();
            Pta2 = (SketchPoint)KeyPoints[KeyPoints.Length - 1];
            Part.SketchManager.SketchTrim(0, Pta2.X, Pta2.Y, Pta2.Z);
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            // Picking Arc2 at (Dei/2, 0) removes that part of the circle, leaving the arc that
            // bounds the gap.
            Part.SketchManager.SketchTrim(0, s.Dei / 2, 0, 0);
            Part.ClearSelection2(true);

            SketchSegment lineseg = null;
            // The line joins the saved first key points of the two flanks, closing the profile on
            // the inner side.
            lineseg = (SketchSegment)Part.SketchManager.CreateLine(Ptb.X, Ptb.Y, Ptb.Z,
                                                                    Ptb2.X, Ptb2.Y, Ptb2.Z);
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            // Each fillet, of radius rhoFi, rounds the corner where a flank meets Arc2. It is made
            // from the current selection, so the spline and Arc2 are selected together just before
            // each call.
            lineseg = (SketchSegment)Part.SketchManager.CreateFillet(s.rhoFi, 1);
            Part.Extension.SelectByID2("Spline2", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            lineseg = (SketchSegment)Part.SketchManager.CreateFillet(s.rhoFi, 1);
            // Leaves the sketch. It is then picked by the name given to StringOperate.CEN, so a
            // different sketch count in the part changes which sketch is cut.
            Part.SketchManager.InsertSketch(true);
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("草图2"), "SKETCH", 0, 0, 0, false, 0, null, 0);
            // End condition 1 is through all, not the blind L/1000 depth used by createSplineEXT.
            Feature swFM = Part.FeatureManager.FeatureCut(true, false, false, 1, 0,
                0.01, 0.01, false, false, false, false,
                0.01745329251994, 0.01745329251994, false, false, false, false,
                false, true, true);

            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2(StringOperate.CEN("上视基准面"), "PLANE", 0, 0, 0, true, 0, null, 0);
            Part.InsertAxis2(true);

            Part.ClearSelection2(true);
            Feature theFeature = (Feature)Part.FeatureByPositionReverse(0) as Feature;
            Feature swFM3 = null;

            if (s.Db <= s.Die)
            {
                Part.ShowNamedView2(StringOperate.CEN("*等轴测"), 7);
                Part.ShowNamedView2(StringOperate.CEN("*上视图"), 5);
                Part.ViewZoomtofit2();
                Part.Extension.SelectByID2("", "EDGE", x + L / 1000 / 2,
                    PtA.Y, -PtA.X, false, 0, null, 0);
                Part.Extension.SelectByID2("", "EDGE", x + L / 1000 / 2,
                    PtB.Y, -PtB.X, true, 0, null, 0);
                Part.FeatureFillet5(195, s.rhoFi, 0, 0, 0, 0, 0);
                swFM3 = (Feature)Part.FeatureByPositionReverse(0) as Feature;
                Part.ClearSelection2(true);
            }

            AllData.iSwApp.SetUserPreferenceToggle(
                (int)swUserPreferenceToggle_e.swInputDimValOnCreate, false);

            Part.Extension.SelectByID2(swFM.Name, "BODYFEATURE", 0, 0, 0, false, 4, null, 0);
            if (s.Db <= s.Die)
            {
                Part.Extension.SelectByID2(swFM3.Name, "BODYFEATURE", 0, 0, 0, true, 4, null, 0);
            }
            Part.Extension.SelectByID2(theFeature.Name, "AXIS", 0, 0, 0, true, 1, null, 0);
            Part.FeatureManager.FeatureCircularPattern2(
                (int)s.z, 2 * Math.PI / s.z, false, "NULL", false);

            Part.ShowNamedView2(StringOperate.CEN("*右视"), 4);
            // The face is picked at the origin rather than at a set axial position. The bore
            // sketch goes on whatever face is found there.
            bool flag = Part.Extension.SelectByID2("", "FACE", 0, 0, 0, false, 0, null, 0);
            Part.SketchManager.InsertSketch(true);
            Part.ClearSelection2(true);

            lineseg = null;
            // The Dii/2 circle forms the final bore. This cut runs after the pattern, so it trims
            // every patterned tooth the same way.
            lineseg = (SketchSegment)Part.SketchManager.CreateCircle(0, 0, 0, s.Dii / 2, 0, 0);

            Part.ClearSelection2(true);
            flag = Part.Extension.SelectByID2("Arc1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);

            DisplayDimension Disfeature = null;
            Disfeature = (DisplayDimension)Part.AddDimension2(s.Dii / 2, 0, 0);

            Part.ClearSelection2(true);
            Part.ClearSelection2(true);

            Part.SketchManager.InsertSketch(true);
            Part.ClearSelection2(true);
            flag = Part.Extension.SelectByID2(StringOperate.CEN("草图3"), "SKETCH", 0, 0, 0, false, 0, null, 0);
            Feature oFeature2 = Part.FeatureManager.FeatureCut(true, false, false, 1, 0,
                0.01, 0.01, false, false, false, false,
                0.01745329251994, 0.01745329251994, false, false, false, false,
                false, true, true);
            // Turns contour selection off once all cuts are done.
            Part.ISelectionManager.EnableContourSelection = false;
            Part.ShowNamedView2(StringOperate.CEN("*等轴测"), 7);
            Part.ClearSelection2(true);
        }

        // ===================== createSplineINT2 (used by inorout==true) =====================
        public void createSplineINT2(IModelDoc2 Part, spline s, double dmfe, double x)
        {
            // Does the same work as createSplineINT but with fewer steps. It sketches the blank
            // without first selecting a face, and it skips the Db/Die spline branch and the sketch
            // fillets. It cuts both the gap and the bore blind to L/1000, and it finds sketches
            // through the newest feature rather than by name.
            Part.ViewZoomTo2(0, dmfe / 2, 0, 0, -dmfe / 2, 0);
            // No face is selected first, so this circle goes on whatever plane or sketch is active
            // when the call is made.
            Part.CreateCircleDB(0, 0, 0, s.d / 2);
            Part.FeatureManager.FeatureExtrusion(true, false, false, 0, 0,
                L / 1000, 0.01, false, false, false, false, 0, 0, false, false, false, false,
                true, true, true);

            // The view name is passed straight in here, while the later views in this method go
            // through StringOperate.CEN.
            Part.ShowNamedView2("*右视图", 4);
            Part.ViewZoomTo2(0, dmfe / 2, 0, 0, -dmfe / 2, 0);
            Part.Extension.SelectByID2("", "FACE", x + L / 1000, 0, 0, false, 0, null, 0);

            SketchSegment pSKsketchSegment = null;
            pSKsketchSegment = Part.CreateCircleByRadius2(0, 0, 0, s.D / 2);
            pSKsketchSegment.ConstructionGeometry = true;

            Part.ViewZoomTo2(0, dmfe / 2, 0, 0, -dmfe / 2, 0);
            Part.CreateCircleDB(0, 0, 0, s.Dei / 2);

            AllData.iSwApp.SetUserPreferenceToggle(
                (int)swUserPreferenceToggle_e.swInputDimValOnCreate, false);

            bool flag = Part.Extension.SelectByID2("Arc1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.AddDimension2(s.d / 2, 0, 0);
            Part.ClearSelection2(true);
            Part.ClearSelection2(true);

            flag = Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.AddDimension2(s.Dei / 2, 0, 0);
            Part.ClearSelection2(true);

            Part.CreateCenterLineVB(-s.D / 2 * Math.Sqrt(2) / 2, s.D / 2 * Math.Sqrt(2) / 2, 0, 0, 0, 0);
            Part.CreateCenterLineVB(s.D / 2 * Math.Sqrt(2) / 2, s.D / 2 * Math.Sqrt(2) / 2, 0, 0, 0, 0);
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Line2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.SketchConstraintsDel(0, "sgPERPENDICULAR");
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2("Line2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("Line1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            object Disp = Part.AddDimension2(0, s.D / 2 * Math.Sqrt(2) / 2, 0);
            Part.ClearSelection2(true);
            DisplayDimension pDD = (DisplayDimension)Disp;
            Dimension myDim = (Dimension)pDD.GetDimension();
            myDim.Value = 360 / s.z / 4;
            Part.ClearSelection2(true);

            // Compute spline points
            double rrr = 0, radius = 0;
            int N = 0;
            for (rrr = 0; rrr < 90; rrr++)
            {
                double tt = rrr * Math.PI / 180;
                tt = tt + Math.Tan(tt) - tt;
                radius = s.Db / 2 * (Math.Cos(tt) + tt * (Math.Sin(tt)));
                if (radius < 0) break;
                N++;
            }
            int point11 = N;

            rrr = 0.0;
            for (; rrr < point11; rrr++)
            {
                double t = rrr * Math.PI / 180;
                t = t + Math.Tan(t) - t;
                double xx = s.Db / 2 * (Math.Sin(t) - t * (Math.Cos(t)));
                radius = s.Db / 2 * (Math.Cos(t) + t * (Math.Sin(t)));
                double an = -(Math.Tan(s.alpha) - s.alpha) - Math.PI / 2 / s.z;
                double nx = xx * Math.Cos(an) - radius * Math.Sin(an);
                double ny = xx * Math.Sin(an) + radius * Math.Cos(an);
                N--;
                Part.SketchSpline(N, nx, ny, 0);
            }

            if (dmfe > 0.004)
                Part.ViewZoomTo2(0, 0.002, 0, 0, -0.002, 0);
            else
                Part.ViewZoomTo2(0, dmfe / 8, 0, 0, -dmfe / 8, 0);

            SketchPoint PtA = (SketchPoint)Part.CreatePoint2(-0.0001, 0.00011, 0.01);
            SketchPoint PtB = (SketchPoint)Part.CreatePoint2(0.0001, -0.00011, 0.01);
            Part.ClearSelection2(true);

            // Like createSplineINT, this ties Point5 to the spline and mirrors about Line2, so the
            // same generated names must exist in this sketch.
            Part.Extension.SelectByID2("Point5", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            Part.SketchAddConstraints("sgCOINCIDENT");
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("Line2", "SKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            Part.SketchMirror();
            Part.Extension.SelectByID2("Line1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.EditDelete();

            Part.Extension.SelectByID2("Line2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Part.SketchAddConstraints("sgFIXED");
            Part.ClearSelection2(true);

            // Trim the spline endpoints
            ISelectionMgr swSelMgr = (ISelectionMgr)Part.SelectionManager;
            // The first key point of each spline is saved in Pta and Pta2 before any trim, for the
            // closing line. The last key point is read again before each of the two trims per
            // spline.
            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            SketchSpline Entity = (SketchSpline)swSelMgr.GetSelectedObject2(1);
            Object[] KeyPts = (Object[])Entity.GetPoints2();
            SketchPoint Pta = (SketchPoint)KeyPts[0];
            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            SketchPoint Ptb = (SketchPoint)KeyPts[KeyPts.Length - 1];
            Part.SketchManager.SketchTrim(0, Ptb.X, Ptb.Y, Ptb.Z);
            Part.ClearSelection2(true);
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Spline2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Entity = (SketchSpline)swSelMgr.GetSelectedObject2(1);
            KeyPts = (Object[])Entity.GetPoints2();
            SketchPoint Pta2 = (SketchPoint)KeyPts[0];
            Part.Extension.SelectByID2("Spline2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            SketchPoint Ptb2 = (SketchPoint)KeyPts[KeyPts.Length - 1];
            Part.SketchManager.SketchTrim(0, Ptb2.X, Ptb2.Y, Ptb2.Z);
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Spline1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Entity = (SketchSpline)swSelMgr.GetSelectedObject2(1);
            KeyPts = (Object[])Entity.GetPoints2();
            Ptb = (SketchPoint)KeyPts[KeyPts.Length - 1];
            Part.SketchManager.SketchTrim(0, Ptb.X, Ptb.Y, Ptb.Z);
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("Spline2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            Entity = (SketchSpline)swSelMgr.GetSelectedObject2(1);
            KeyPts = (Object[])Entity.GetPoints2();
            Ptb2 = (SketchPoint)KeyPts[KeyPts.Length - 1];
            Part.SketchManager.SketchTrim(0, Ptb2.X, Ptb2.Y, Ptb2.Z);
            Part.ClearSelection2(true);

            // Arc2 trim at Dei/2
            Part.Extension.SelectByID2("Arc2", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            // Trims the Dei/2 circle at (Dei/2, 0), as in createSplineINT.
            Part.SketchManager.SketchTrim(0, s.Dei / 2, 0, 0);
            Part.ClearSelection2(true);

            SketchSegment lineseg = null;
            // Unlike createSplineINT, no fillets are added here. The flank-to-root corners are
            // rounded only by the fillet feature below, and only when Db <= Die.
            lineseg = (SketchSegment)Part.SketchManager.CreateLine(Pta.X, Pta.Y, Pta.Z,
                                                                    Pta2.X, Pta2.Y, Pta2.Z);
            Part.ClearSelection2(true);

            Part.SketchManager.InsertSketch(true);
            // Takes the newest feature, which is the sketch just closed, so the cut does not
            // depend on a fixed sketch name.
            Feature theSketchPts = (Feature)Part.FeatureByPositionReverse(0);
            Part.Extension.SelectByID2(theSketchPts.Name, "SKETCH", 0, 0, 0, false, 0, null, 0);
            // Blind cut of depth L/1000 from the sketch on the end face.
            Feature swFM = Part.FeatureManager.FeatureCut(true, false, false, 0, 0,
                L / 1000, 0.01, false, false, false, false,
                0.01745329251994, 0.01745329251994, false, false, false, false,
                false, true, true);
            Part.ClearSelection2(true);

            Part.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("上视基准面", "PLANE", 0, 0, 0, true, 0, null, 0);
            Part.InsertAxis2(true);
            Part.ClearSelection2(true);
            Feature theFeature = (Feature)Part.FeatureByPositionReverse(0) as Feature;
            Feature swFM3 = null;

            // The root fillet and the pattern selection work as in createSplineEXT. swFM3 is set
            // and read only when Db <= Die.
            if (s.Db <= s.Die)
            {
                Part.ShowNamedView2(StringOperate.CEN("*等轴测"), 7);
                Part.ShowNamedView2(StringOperate.CEN("*上视图"), 5);
                Part.ViewZoomtofit2();
                Part.Extension.SelectByID2("", "EDGE", x + L / 1000 / 2,
                    PtA.Y, 0 - PtA.X, false, 0, null, 0);
                Part.Extension.SelectByID2("", "EDGE", x + L / 1000 / 2,
                    PtB.Y, 0 - PtB.X, true, 0, null, 0);
                Part.FeatureFillet5(195, s.rhoFi, 0, 0, 0, 0, 0);
                swFM3 = (Feature)Part.FeatureByPositionReverse(0) as Feature;
                Part.ClearSelection2(true);
            }

            AllData.iSwApp.SetUserPreferenceToggle(
                (int)swUserPreferenceToggle_e.swInputDimValOnCreate, false);

            Part.Extension.SelectByID2(swFM.Name, "BODYFEATURE", 0, 0, 0, false, 4, null, 0);
            if (s.Db <= s.Die)
            {
                Part.Extension.SelectByID2(swFM3.Name, "BODYFEATURE", 0, 0, 0, true, 4, null, 0);
            }
            Part.Extension.SelectByID2(theFeature.Name, "AXIS", 0, 0, 0, true, 1, null, 0);
            Part.FeatureManager.FeatureCircularPattern2(
                (int)s.z, 2 * Math.PI / s.z, false, "NULL", false);

            Part.ShowNamedView2("*右视", 4);
            Part.Extension.SelectByID2("右视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.ClearSelection2(true);
            // Picks the end face at x + L/1000 again, so the bore sketch is placed on it.
            Part.Extension.SelectByID2("", "FACE", x + L / 1000, 0, 0, false, 0, null, 0);
            IEntity Entity2 = default(IEntity);
            // Entity2 reads the selected face through GetSelectedObject6 on the same selection
            // manager that was fetched earlier.
            Entity2 = (IEntity)swSelMgr.GetSelectedObject6(1, 0);

            Part.SketchManager.InsertSketch(true);
            Part.ClearSelection2(true);

            lineseg = null;
            lineseg = (SketchSegment)Part.SketchManager.CreateCircle(0, 0, 0, s.Dii / 2, 0, 0);
            Part.ClearSelection2(true);

            flag = Part.Extension.SelectByID2("Arc1", "SKETCHSEGMENT", 0, 0, 0, false, 0, null, 0);
            DisplayDimension Disfeature = (DisplayDimension)Part.AddDimension2(s.Dii / 2, 0, 0);
            Part.ClearSelection2(true);
            Part.ClearSelection2(true);

            Part.SketchManager.InsertSketch(true);
            Part.ClearSelection2(true);
            // The newest feature is the bore sketch just closed, and the cut below uses it.
            Feature theSketch3 = (Feature)Part.FeatureByPositionReverse(0);
            flag = Part.Extension.SelectByID2(theSketch3.Name,
                "SKETCH", 0, 0, 0, false, 0, null, 0);
            // The bore is cut blind to L/1000, the same depth as the blank, rather than through
            // all as in createSplineINT.
            Feature oFeature2 = Part.FeatureManager.FeatureCut(true, false, false, 0, 0,
                L / 1000, 0.01, false, false, false, false,
                0.01745329251994, 0.01745329251994, false, false, false, false,
                false, true, true);
            // Turns contour selection off at the end.
            Part.ISelectionManager.EnableContourSelection = false;
        }

        // -------------------- struct --------------------
        public struct spline
        {
            /// <summary>
            /// Holds the values that Create computes and the builders read. It is a value type, so
            /// each builder gets its own copy. All lengths are in metres (module / 1000) and alpha
            /// is in radians. Fields left unset by Create keep their default value of 0.
            /// </summary>
            public double m;
            public double z;
            public double alpha;
            public double D;
            /// <summary>
            /// Set in Create to D·cos α. For large tooth counts it is then overridden to just below
            /// Die, which changes the branch every builder takes.
            /// </summary>
            public double Db;
            public double p;
            public double Dei;
            public double Dii;
            public double E;
            public double Dee;
            public double Die;
            public double S;
            public double CF;
            /// <summary>
            /// Computed from the original Db, D, hS and alpha before any Db override; Dii is
            /// derived from it.
            /// </summary>
            public double DFemax;
            public double DFimin;
            public double hS;
            /// <summary>
            /// Radius used for the root fillets. createSplineEXT and createSplineINT2 use it in the
            /// fillet feature, and createSplineINT also uses it in its sketch fillets.
            /// </summary>
            public double rhoFi;
            public double d;
        }
    }
}
