/*
 * Defines four serializable shaft-segment variants derived from CPnl. Each reads its dimensions
 * from the shared string array strArrArgs by fixed index. DrawIMG draws a scaled preview on a GDI+
 * Graphics, where R acts as the full diameter and L as the length, both multiplied by xCount
 * pixels per unit. Create builds the segment in a SolidWorks IModelDoc2: a circle of diameter R
 * extruded by L, then the variant's cut, draft or revolve. Millimetre values are divided by 1000
 * because the API works in metres. Index 10 chooses whether a feature is measured from the left
 * end, and the inherited angle field rotates the sketch plane about the axis.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using SolidWorks.Interop.sldworks;
using Microsoft.Win32;

namespace Interop.Office.Core.S
{
    /// <summary>
    /// Draws and builds a cylinder with a round-ended slot on its surface, optionally repeated
    /// around the axis.
    /// </summary>
    [Serializable]
    public class CPnl2 : CPnl
    {
        /// <summary>
        /// The caller's array itself is kept, not a copy, so any later write through strArrArgs
        /// changes the caller's data too.
        /// </summary>
        public CPnl2(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 2;
        }

        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)
        {
            // Origin and scale are stored on the instance, so they stay after this call.
            this.i_startX = i_startX; this.i_startY = i_startY; this.xCount = xCount;
            string[] strArr = strArrArgs;
            double d = Convert.ToDouble(strArr[11]);          //键槽宽度
            double d_1 = Convert.ToDouble(strArr[12]);//键槽深度
            double d_2 = Convert.ToDouble(strArr[13]);//键槽长度
            double d_3 = Convert.ToDouble(strArr[14]);//键槽距端面距离
            // Any value other than "left" (case-insensitive) measures the slot from the right end;
            // a null entry throws NullReferenceException.
            bool isLeft = (strArr[10].ToLower() == "left" ? true : false);//是否左端
            
            Pen p = new Pen(Color.Black);
            if (isSelect)
                p.Color = Color.Blue;

            // The rectangle is centred vertically on i_startY with height R*xCount; each
            // Convert.ToInt16 throws OverflowException if a scaled coordinate falls outside
            // −32768..32767.
            G.DrawRectangle(p, i_startX, Convert.ToInt16(i_startY - R * xCount * 0.5), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));
            DrawAngel_Left(G,p);
            DrawAngel_Right(G,p);
            if (isLeft)
            {
                // startX1 and startX2 are the centres of the two end arcs, inset d/2 from each
                // slot end. Example: i_startX=100, xCount=2, d=8, d_2=40, d_3=10 gives 128 and
                // 192, so the slot runs 120..200.
                int startX1 = Convert.ToInt16(i_startX + (d_3 ) * xCount + d * xCount * 0.5),
                   startX2=Convert.ToInt16(i_startX + (d_3+d_2) * xCount - d * xCount * 0.5),
                   startY=Convert.ToInt16(i_startY-d*xCount*0.5),
                   startY2=Convert.ToInt16(i_startY+d*xCount*0.5);
                G.DrawLine(p, startX1, startY, startX2, startY);
                G.DrawLine(p, startX1, startY2, startX2, startY2);
               
                // GDI+ angles run clockwise from +x, so 90 sweeping 180 is the left half-circle
                // and 270 sweeping 180 is the right half. Each bounding box is d*xCount square and
                // centred on an arc centre.
                G.DrawArc(p, new Rectangle(Convert.ToInt16(i_startX + (d_3 )*xCount), startY, Convert.ToInt16(d * xCount), Convert.ToInt16(d*xCount)), 90, 180);
                G.DrawArc(p, new Rectangle(Convert.ToInt16(startX2 - d * xCount*0.5), startY, Convert.ToInt16(d * xCount), Convert.ToInt16(d * xCount)), 270, 180);
            }
            else
            {
                // Mirror of the left case, measured back from the right edge. With L=100 and the
                // numbers above: 300−92=208 and 300−28=272, so the slot runs 200..280.
                int startX1 = Convert.ToInt16(i_startX +L*xCount-( d_3 + d_2-d*0.5)* xCount),
                   startX2 = Convert.ToInt16(i_startX +L*xCount-( d_3+d*0.5) * xCount),
                   startY = Convert.ToInt16(i_startY - d * xCount * 0.5),
                   startY2 = Convert.ToInt16(i_startY + d * xCount * 0.5);
                G.DrawLine(p, startX1, startY, startX2, startY);
                G.DrawLine(p, startX1, startY2, startX2, startY2);

                G.DrawArc(p, new Rectangle(Convert.ToInt16(startX1 - d * xCount * 0.5), startY, Convert.ToInt16(d * xCount), Convert.ToInt16(d * xCount)), 90, 180);
                G.DrawArc(p, new Rectangle(Convert.ToInt16(startX2 - d * xCount * 0.5), startY, Convert.ToInt16(d * xCount), Convert.ToInt16(d * xCount)), 270, 180);
            }
            p.Dispose();
        }

        public override void Create(IModelDoc2 Part,double x,bool bCreate)
        {
            // The circle is created without selecting a plane here, so it goes into whatever
            // sketch context Part has active.
            Part.CreateCircleDB(0d, 0d, 0d, R * 0.5 / 1000);

            Part.FeatureManager.FeatureExtrusion(true, false, false,
            0, 0, L / 1000, 0.01, false, false, false,
            false, 0, 0, false, false, false, false, true, true, true);

            double d = Convert.ToDouble(strArrArgs[11]);          //键槽宽度
            double d_1 = Convert.ToDouble(strArrArgs[12]);//键槽深度
            double d_2 = Convert.ToDouble(strArrArgs[13]);//键槽长度
            double d_3 = Convert.ToDouble(strArrArgs[14]);//键槽距端面距离
            // Number of slots to pattern around the axis; it is parsed as Int16.
            int switchPlane = Convert.ToInt16(strArrArgs[15]);//键槽个数
            bool isLeft = (strArrArgs[10].ToLower() == "left" ? true : false);//是否左端
            // x1 and x2 are the arc centres along the axis in metres, offset by x. Example: x=0,
            // d=8, d_2=40, d_3=10 gives 0.014 and 0.046, so the slot spans 0.010..0.050.
            double x1 = 0, x2 = 0;
            double y1 = d * 0.5 / 1000, y2 = -d * 0.5 / 1000;
            if (isLeft)
            {
                x1 = x + (d_3 + d * 0.5) / 1000;
                x2 = x + (d_3 + d_2 - d * 0.5) / 1000;
            }
            else
            {
                x1 = x + (L - d_3 - d_2 + d * 0.5) / 1000;
                x2 = x + (L - d_3  - d * 0.5) / 1000;
            }
          
            
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("上视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
          
            if (angle == 0)
            {

                // An offset of R/2 puts the sketch plane tangent to the cylinder's top, so the cut
                // of depth d_1 goes into the material from the surface.
                RefPlane Plane = (RefPlane)Part.CreatePlaneAtOffset3(this.R*0.5/1000, false,true);
                Feature SelPlane = (Feature)Plane;
                Part.ClearSelection2(true);
                Part.Extension.SelectByID2(SelPlane.Name, "PLANE", 0, 0, 0, false, 0, null, 0);
                int rev=-1;
                string revStr= AllData.iSwApp.RevisionNumber();
                // Keeps the text before the first dot. A revision string with no dot makes IndexOf
                // return −1, and Remove then throws ArgumentOutOfRangeException.
                revStr = revStr.Remove(revStr.IndexOf('.'));//截掉前面的版本
                rev = Convert.ToInt16(revStr);
                // In this branch the flip depends on AllData.iSWVersion, not on rev: at 18 or
                // below, x1 and x2 are negated.
                if (AllData.iSWVersion <=18)
                {
                    x1 = -x1;
                    x2 = -x2;
                }
            }
            else
            {
                Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 1, null, 0);
                // The plane through the axis is turned by (360 − angle) degrees, converted to
                // radians. For angle 90 this is 270°, about 4.712 rad. The R/2 offset below is
                // taken from that turned plane.
                RefPlane _refPlane = (RefPlane)Part.CreatePlaneAtAngle3((360 - angle) * Math.PI / 180f, false, true);
                Part.ClearSelection2(true);
                Part.Extension.SelectByID2((_refPlane as Feature).Name, "PLANE", 0, 0, 0, false, 0, null, 0);
                RefPlane Plane = (RefPlane)Part.CreatePlaneAtOffset3(this.R * 0.5 / 1000, false, true);
                Part.ClearSelection2(true);
                Part.Extension.SelectByID2((Plane as Feature).Name, "PLANE", 0, 0, 0, false, 0, null, 0);
                
                int rev = -1;
                string revStr = AllData.iSwApp.RevisionNumber();
                revStr = revStr.Remove(revStr.IndexOf('.'));//截掉前面的版本
                rev = Convert.ToInt16(revStr);
                if (rev <= 18)
                {
                    // With a revision of 18 or less, the coordinates are negated only when angle
                    // is 225 or more, or below 45.
                    if (angle >= 225 || angle < 45)
                    {
                        x1 = -x1;
                        x2=-x2;
                    }
                }
            }
            
            // Turns the view normal to the selected plane, then opens a sketch on it and zooms in
            // four times.
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.SketchManager.InsertSketch(true);
            Part.ViewZoomin();
            Part.ViewZoomin();
            Part.ViewZoomin();
            Part.ViewZoomin();

            object SketchLine1 = Part.CreateLine2(x1, y1, 0.0, x2, y1, 0.0);
            object SketchLine2 = Part.CreateLine2(x1, y2, 0.0, x2, y2, 0.0);
            // Preference toggle 10 is cleared for the sketch and set again further down; the pair
            // must stay matched so the user's setting is restored.
            AllData.iSwApp.SetUserPreferenceToggle(10, false);
            Part.ClearSelection2(true);
            // The tangent arcs join the line ends at x1 and at x2, closing the slot outline.
            object SketchArc1 = Part.CreateTangentArc2(x1,y1,0.0, x1, y2, 0.0, 1);
            DisplayDimension swDispArc1= Part.AddDimension2(x1,0,0.0) as DisplayDimension;
            Part.ClearSelection2(true);
            object SketchArc2 = Part.CreateTangentArc2(x2, y1, 0.0, x2, y2, 0.0, 1);
            Part.ClearSelection2(true);

            // Only a message is shown and the method carries on, so the cut below may fail.
            if (SketchLine1 == null || SketchLine2 == null || SketchArc1 == null || SketchArc2 == null)
            {
                System.Windows.Forms.MessageBox.Show("未插入键槽尺寸");
            }
            // Points at the arc centres (x1,0) and (x2,0) are selected together to dimension the
            // centre distance. The following pair, (x1,y1) and (x1,y2), dimensions the slot width.
            Part.Extension.SelectByID2("", "SKETCHPOINT", x1, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("", "SKETCHPOINT", x2, 0, 0, true, 0, null, 0);
            DisplayDimension swDispRec1 = Part.AddDimension2((x1 + x2) / 2, y1, 0.0) as DisplayDimension;
            Part.Extension.SelectByID2("", "SKETCHPOINT", x1, y1, 0, false, 0, null, 0);
            Part.Extension.SelectByID2("", "SKETCHPOINT", x1,y2,0, true, 0, null, 0);
            DisplayDimension swDispRec2 = Part.AddDimension2((x1 + x2) / 2, y1, 0.0) as DisplayDimension;
            AllData.iSwApp.SetUserPreferenceToggle(10, true);
            

            // A second InsertSketch(true) closes the sketch opened above, which lets it be
            // selected as a profile.
            Part.SketchManager.InsertSketch(true);
            
            Part.Extension.SelectByID2("", "SKETCH", x1,y1, 0, false, 0, null, 0);
           // Blind cut of depth d_1 metres from the tangent plane; the cast gives null if no
           // feature was made.
           Feature SketchFeat= Part.FeatureManager.FeatureCut(true, false, false,
            0,0, d_1 / 1000, d_1 / 1000, false, false, false,
            false, 0, 0, false, false, false, false, false, true, true) as Feature;

           if (SketchFeat == null)
           {
               System.Windows.Forms.MessageBox.Show("未切除键槽");
           }
               // Patterns the slot only when more than one is requested and the cut succeeded.
               // Example: 3 slots are spaced 2π/3 ≈ 2.094 rad apart around the axis.
               if (switchPlane > 1&&SketchFeat!=null)
               {
                   Part.ClearSelection2(true);
                   Part.Extension.SelectByID2(SketchFeat.Name, "BODYFEATURE", 0, 0, 0, false, 4, null, 0);
                   Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 1, null, 0);
                   Part.FeatureManager.FeatureCircularPattern2(switchPlane, (2 * Math.PI / switchPlane), false, "", false);
               }
        }

    }

    /// <summary>
    /// Draws and builds a cylinder with an end slot: a flat of length d_2 ending in a half-circle
    /// of radius d_3, cut with thickness d.
    /// </summary>
    [Serializable]
    public class CPnl3 : CPnl
    {
        /// <summary>
        /// The passed array is kept by reference; ID 3 tags this variant.
        /// </summary>
        public CPnl3(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 3;
        }

        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)
        {
            this.i_startX = i_startX; this.i_startY = i_startY; this.xCount = xCount;
            string[] strArr = strArrArgs;
            double d = Convert.ToDouble(strArr[11]);          //键槽厚度
            double d_1 = Convert.ToDouble(strArr[12]);//键槽距端面距离
            double d_2 = Convert.ToDouble(strArr[13]);//键槽圆直径
            // d_5 positions the grey marks and the vertical lines from the chosen end; d_3 and d_1
            // set the chord rectangle.
            double d_3 = Convert.ToDouble(strArr[14]);//钥匙孔长度

            double d_4 = Convert.ToDouble(strArr[15]);//钥匙孔长度
            double d_5 = Convert.ToDouble(strArr[16]);//钥匙孔长度
            
            bool isLeft = (strArr[10].ToLower() == "left" ? true : false);//是否左端
            Pen p = new Pen(Color.Black);
            if (isSelect)
                p.Color = Color.Blue;
            // Any exception, such as OverflowException from Convert.ToInt16, ends this block
            // silently, and drawing continues with the end angles.
            try
            {
                #region
                G.DrawRectangle(p, i_startX, Convert.ToInt16(i_startY - R * xCount * 0.5), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));
                Pen p1 = new Pen(Color.FromArgb(88, 88, 88));
                if (isLeft)
                {
                    int startX1 = Convert.ToInt16(i_startX + d_5*xCount),
                       startY1 = Convert.ToInt16(i_startY - R * 0.45 * xCount),
                       startY2 = Convert.ToInt16(i_startY + R * 0.45 * xCount);
                    G.DrawLine(p1, i_startX, startY1, startX1, startY1);
                    G.DrawLine(p1, i_startX, startY2, startX1, startY2);
                    G.DrawLine(p1, startX1, startY1, Convert.ToInt16(startX1 + R * 0.05 * xCount), Convert.ToInt16(i_startY - R * 0.5 * xCount));
                    G.DrawLine(p1, startX1, startY2, Convert.ToInt16(startX1 + R * 0.05 * xCount), Convert.ToInt16(i_startY + R * 0.5 * xCount));
                }
                else
                {
                    int startX1 = Convert.ToInt16(i_startX + L * xCount),
                       startX2 = Convert.ToInt16(i_startX + L * xCount - d_5 * xCount),
                       startY1 = Convert.ToInt16(i_startY - R * 0.45 * xCount),
                       startY2 = Convert.ToInt16(i_startY + R * 0.45 * xCount);
                    G.DrawLine(p1, startX1, startY1, startX2, startY1);
                    G.DrawLine(p1, startX1, startY2, startX2, startY2);
                    G.DrawLine(p1, startX2, startY1, Convert.ToInt16(startX2 - R * 0.05 * xCount), Convert.ToInt16(i_startY - R * 0.5 * xCount));
                    G.DrawLine(p1, startX2, startY2, Convert.ToInt16(startX2 - R * 0.05 * xCount), Convert.ToInt16(i_startY + R * 0.5 * xCount));
                }
                p1.Dispose();
                #endregion
            }
            catch
            {

            }
            DrawAngel_Left(G,p);
            DrawAngel_Right(G,p);
            try
            {
                if (isLeft)
                {
                    int startX = i_startX;
                    // The slot is drawn as a rectangle d_2 long and d high, centred on the axis
                    // line and starting at the end.
                    G.DrawRectangle(p, startX,Convert.ToInt16(i_startY-d*xCount*0.5), Convert.ToInt16(d_2*xCount), Convert.ToInt16(d*xCount));
                    int startX1 = Convert.ToInt16(i_startX + d_5 * xCount);
                    G.DrawLine(p,startX1,Convert.ToInt16(i_startY-R*0.5*xCount),startX1,Convert.ToInt16(i_startY-d*xCount*0.5));
                    G.DrawLine(p, startX1, Convert.ToInt16(i_startY + R * 0.5 * xCount), startX1, Convert.ToInt16(i_startY + d * xCount * 0.5));

                    // Half-chord of a circle of radius d_3 cut at depth d_1, from √(r²−(r−d_1)²);
                    // for d_3=10 and d_1=4 it is 8. A d_1 outside 0..2·d_3 gives NaN, and
                    // Convert.ToInt16 then throws, which the catch swallows.
                    double x = Math.Sqrt(d_3 * d_3 - (d_3 - d_1) * (d_3 - d_1));
                    G.DrawRectangle(p, Convert.ToInt16(i_startX + d_2 * xCount), Convert.ToInt16(i_startY - d * 0.5 * xCount), Convert.ToInt16(x * xCount), Convert.ToInt16(d * xCount));
                }
                else
                {
                    // Right-hand version: the slot rectangle ends at the right edge, and the chord
                    // rectangle sits directly left of it.
                    int startX = Convert.ToInt16(i_startX + L * xCount-d_2*xCount);
                  
                    G.DrawRectangle(p, startX, Convert.ToInt16(i_startY - d * xCount * 0.5), Convert.ToInt16(d_2 * xCount), Convert.ToInt16(d * xCount));

                    int startX1 = Convert.ToInt16(i_startX + L * xCount-d_5* xCount);
                  
                    G.DrawLine(p, startX1, Convert.ToInt16(i_startY - R * 0.5 * xCount), startX1, Convert.ToInt16(i_startY - d * xCount * 0.5));
                    G.DrawLine(p, startX1, Convert.ToInt16(i_startY + R * 0.5 * xCount), startX1, Convert.ToInt16(i_startY + d * xCount * 0.5));
                    double x = Math.Sqrt(d_3 * d_3 - (d_3 - d_1) * (d_3 - d_1));
                    G.DrawRectangle(p, Convert.ToInt16(i_startX + L * xCount - d_2 * xCount-x*xCount), Convert.ToInt16(i_startY - d * 0.5 * xCount), Convert.ToInt16(x * xCount), Convert.ToInt16(d * xCount));
                }
            }
            catch
            {

            }
            
            p.Dispose();
        }

        public override void Create(IModelDoc2 Part,double x, bool bCreate)
        {
            Part.CreateCircleDB(0d, 0d, 0d, R * 0.5 / 1000);

            Part.FeatureManager.FeatureExtrusion(true, false, false,
            0, 0, L / 1000, 0.01, false, false, false,
            false, 0, 0, false, false, false, false, true, true, true);

            double d = Convert.ToDouble(strArrArgs[11]);          //键槽厚度
            double d_1 = Convert.ToDouble(strArrArgs[12]);//键槽距端面距离
            double d_2 = Convert.ToDouble(strArrArgs[13]);//键槽圆直径
            double d_3 = Convert.ToDouble(strArrArgs[14]);//钥匙孔长度
                                                          
            bool isLeft = (strArrArgs[10].ToLower() == "left" ? true : false);//是否左端

            // y1 lies d_1 below the surface at R/2, and y2 lies 2·d_3 above y1. Example: R=40,
            // d_1=5 and d_3=10 give 0.015 and 0.035, so the profile reaches past the 0.020
            // surface.
            double x1 = x,
            x2 = x + d_2 / 1000d,
            x3 = x2 + d_3 / 1000d,

            y1 = R / 2d / 1000d - d_1 / 1000d,
            y2 = y1 + d_3 * 2 / 1000;
            // From the right end, x2 and x3 step back toward smaller x.
            if (!isLeft)
            {
                x1 = x + L / 1000;
                x2 = x1 - d_2 / 1000;
                x3 = x2 - d_3/1000;
            }
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            // When angle is positive, the sketch goes on a plane turned about the axis with no
            // offset. For angle from 135 up to but not including 315, both x1/x2 and y1/y2 are
            // negated.
            if (angle > 0)
            {
                Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 1, null, 0);
                RefPlane _refPlane = (RefPlane)Part.CreatePlaneAtAngle3((360 - angle) * Math.PI / 180f, false, true);
                Part.ClearSelection2(true);
                Part.Extension.SelectByID2((_refPlane as Feature).Name, "PLANE", 0, 0, 0, false, 0, null, 0);
                if(angle>=135&&angle<315)
                {
                    x1 = -x1;
                    x2=-x2;
                    y2 = -y2;
                    y1 = -y1;
                }
            }
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.SketchManager.InsertSketch(true);
            Part.ViewZoomin();
            Part.ViewZoomin();
            Part.ViewZoomin();
            Part.ViewZoomin();


            // The outline is the bottom line, the end line at x1, a half-circle centred at (x2,
            // mid-height), and the top line. Direction 1 or −1 makes the arc bulge away from x1:
            // toward +x on the left, toward −x on the right.
            Part.CreateLine2(x1 ,y1, 0, x2, y1, 0);
            Part.CreateLine2(x1, y2, 0, x1, y1, 0);
            if (isLeft)
            {
                Part.CreateArc2(x2, (y2 + y1) / 2, 0, x2, y1, 0, x2, y2, 0, 1);
            }
            else
            {
                Part.CreateArc2(x2, (y2 + y1) / 2, 0, x2, y1, 0, x2, y2, 0, -1);
            }
            Part.CreateLine2(x1, y2, 0, x2, y2, 0);
           
           
           // With the first flag false and both depths d/2, the cut extends d/2 on each side of
           // the sketch plane, giving a slot d thick.
           Part.FeatureManager.FeatureCut(false, false, false,
            0, 0, d / 2 / 1000, d / 2 / 1000, false, false, false,
            false, 0, 0, false, false, false, false, false, true, true);
           
        }
    }

    /// <summary>
    /// Tapered segment whose diameter goes from R at the start to the value at index 11 at the end.
    /// </summary>
    [Serializable]
    public class CPnl4 : CPnl
    {
        /// <summary>
        /// Writes "0" into indices 3 and 6 of the caller's own array and zeroes both end indices.
        /// DrawIMG repeats this on every draw, so these settings read as zero after each preview.
        /// </summary>
        public CPnl4(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 4;
            strArrArgs[3] = strArrArgs[6] = "0";
            iLeftIndex = iRightIndex = 0;
        }

        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)
        {
            this.i_startX = i_startX; this.i_startY =i_startY;this.xCount=xCount;
            string[] strArr = strArrArgs;
            double d = Convert.ToDouble(strArr[11]);
            strArrArgs[3] = strArrArgs[6] = "0";
            iLeftIndex = iRightIndex = 0;

            Pen p = new Pen(Color.Black);
            if (isSelect)
                p.Color = Color.Blue;
            // Four points form a trapezoid: the full R height at i_startX, narrowing or widening
            // to d at the far end.
            Point startP = new Point(i_startX,Convert.ToInt16(i_startY-R*xCount*0.5));
            Point startP1 = new Point(i_startX, Convert.ToInt16(i_startY + R * xCount * 0.5));
            Point startP2 = new Point(Convert.ToInt16(i_startX+L*xCount), Convert.ToInt16(i_startY - d * xCount * 0.5));
            Point startP3 = new Point(Convert.ToInt16(i_startX + L * xCount), Convert.ToInt16(i_startY + d * xCount * 0.5));
            G.DrawLine(p, startP, startP1);
            G.DrawLine(p, startP, startP2);
            G.DrawLine(p, startP1, startP3);
            G.DrawLine(p, startP2, startP3);
            
           
            p.Dispose();
        }

        public override void Create(IModelDoc2 Part,double x, bool bCreate)
        {
            Part.CreateCircleDB(0, 0, 0, R * 0.5 / 1000);
            double D = Convert.ToDouble(strArrArgs[11]);
            // The draft uses the difference of radii over the length. Example: R=40, D=30, L=50
            // gives atan(5/50) ≈ 0.0997 rad, so the end radius shrinks by 5 to diameter 30.
            if (D < R)
            {
                double angle = ((R * 0.5) - D * 0.5) / L;
                double angle_ = Math.Atan(angle);
                // Draft is enabled on the first direction and set inward here. The else branch
                // sets it outward, which also covers D equal to R with an angle of 0.
                Part.FeatureManager.FeatureExtrusion2(true, false, false, 0, 0, L / 1000, 0.01, true, false, false, false,
                    angle_, angle_, false, false, false, false, true, true, true, 0, 0, false);
            }
            else
            {
                double angle = (D * 0.5 - R * 0.5) / L;
                double angle_ = Math.Atan(angle);
                Part.FeatureManager.FeatureExtrusion2(true, false, false, 0, 0, L / 1000, 0.01, true, false, true, false,
               angle_, angle_, false, false, false, false, true, true, true, 0, 0, false);
            }
        }
        
    }

    /// <summary>
    /// Draws and builds a cylinder with a revolved collar near one end, shaped by a circular
    /// revolve cut.
    /// </summary>
    [Serializable]
    public class CPnl5 : CPnl
    {
        public CPnl5(string[] strArrargs)
        {
            strArrArgs = strArrargs;
            ID = 5;
        }


        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)
        {
            this.i_startX = i_startX; this.i_startY = i_startY; this.xCount = xCount;
            string[] strArr = strArrArgs;
            double d = Convert.ToDouble(strArr[11]);          //键槽厚度
            double d_1 = Convert.ToDouble(strArr[12]);//键槽距端面距离
            double d_2 = Convert.ToDouble(strArr[13]);//键槽圆直径
            double d_3 = Convert.ToDouble(strArr[14]);//焊接长度
            bool isLeft = (strArr[10].ToLower() == "left" ? true : false);//是否左端
            // Drawing forces the end's index to 2 unless it is already 2 or 4. The same value is
            // written into strArr[3] or strArr[6], which is the shared strArrArgs array.
            if (isLeft)
            {
                if (iLeftIndex != 2&&iLeftIndex!=4)
                {
                    iLeftIndex = 2;
                    strArr[3] = "2";
                }
            }
            else
            {
                if (iRightIndex != 2 && iRightIndex != 4)
                {
                    iRightIndex = 2;
                    strArr[6] = "2";
                }
            }

            Pen p = new Pen(Color.Black);
            if (isSelect)
                p.Color = Color.Blue;
            G.DrawRectangle(p, i_startX, Convert.ToInt16(i_startY - R * xCount * 0.5), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));
            DrawAngel_Left(G,p);
            DrawAngel_Right(G,p);
            try
            {
                // A grey line across the full diameter marks distance d_1 (index 12) from the
                // chosen end.
                int startY = Convert.ToInt16(i_startY - R * xCount * 0.5);
                 
                int  startY1 = Convert.ToInt16(i_startY + R * xCount * 0.5);
                if (isLeft)
                {
                    int startX1 = Convert.ToInt16(i_startX + d_1 * xCount);
                    p.Color = Color.FromArgb(88,88,88);
                    G.DrawLine(p, startX1, startY, startX1, startY1);
                }
                else
                {
                    int startX1 = Convert.ToInt16(i_startX + L * xCount - d_1 * xCount);
                    p.Color = Color.FromArgb(88, 88, 88);
                    G.DrawLine(p, startX1, startY, startX1, startY1);
                }
            }
            catch
            {

            }
            p.Dispose();
        }

        public override void Create(IModelDoc2 Part,double x, bool bCreate)
        {

            Part.CreateCircleDB(0d, 0d, 0d, R * 0.5 / 1000);

            Part.FeatureManager.FeatureExtrusion(true, false, false,
            0, 0, L / 1000, 0.01, false, false, false,
            false, 0, 0, false, false, false, false, true, true, true);


            double d = Convert.ToDouble(strArrArgs[11]);          //键槽厚度
            // Index order here differs from DrawIMG: d_1 comes from index 13 and d_2 from index
            // 12.
            double d_1 = Convert.ToDouble(strArrArgs[13]);//键槽距端面距离
            double d_2 = Convert.ToDouble(strArrArgs[12]);//键槽圆直径
            double d_3 = 0;//焊接长度
            double d_4 = Convert.ToDouble(strArrArgs[14]);//焊接长度
            bool isLeft = (strArrArgs[10].ToLower() == "left" ? true : false);//是否左端

            // The circle of radius d_4 centred at (x1,y1) meets height R/2 at x1 ± d_4·|angel|,
            // and one of these points is x + d_2/1000. Example: d_4=10, d_1=3, d_2=2 gives angel
            // −0.5 and d_3 ≈ 1.34. Values with |angel| above 1 make the square root NaN.
            double angel = (d_2+d_1-d_4 )/ d_4;
            double angel1 = Math.Sqrt(1 - angel * angel);
            d_3 = d_4 - angel1 * d_4;

            // For the example above, with R=40: x1 = x + 0.007 and y1 ≈ 0.02866, so the circle
            // centre sits 8.66 mm above the surface.
            double x1 = x+d_4/1000 - d_1/1000,
              
                y1 = R / 2d / 1000 +d_4/1000- d_3/1000 ;

            // The end settings for the chosen side are cleared when the model is built.
            if (isLeft)
            {
                iLeftIndex = 0;
                LeftSize = 0;
                LeftAngle = 0;
            }
            else
            {
                iRightIndex = 0;
                RightAngle = 0;
                RightSize = 0;
                // Right-hand centre, placed d_4 − d_1 in from the right end to mirror the left
                // case.
                x1 = x + L / 1000-d_4/1000+d_1/1000;
            }
         

            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);

           
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.SketchManager.InsertSketch(true);

            // Zooms to a box of ±1.25·d_4 around the circle centre, because d_4/800 is 1.25 times
            // d_4/1000.
            Part.ViewZoomTo2(x1-(d_4/800),y1-d_4/800, 0, x1 + (d_4 / 800), y1 + (d_4 / 800),0);
            // The rectangle spans axially from x to x1 and radially from y1 − d_4 up to y1. Its
            // corner at (x1,y1) is the centre of the circle cut later.
            Part.SketchRectangle(x, y1, 0, x1, y1 - (d_4 / 1000), 0, false);
            Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
            // Revolving a full 2π about the selected axis adds the rectangle as a ring.
            Part.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0, 0, 0, true, true, true);
            
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
           
            Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
            Part.SketchManager.InsertSketch(true);

            Part.ViewZoomTo2(x1 - (d_4 / 800), y1 - d_4 / 800, 0, x1 + (d_4 / 800), y1 + (d_4 / 800), 0);
            // A circle of radius d_4 at the rectangle's corner is revolve-cut a full turn,
            // removing a rounded groove from the ring.
            Part.CreateCircleByRadius2(x1, y1, 0, d_4 / 1000);
            Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
            Part.FeatureManager.FeatureRevolveCut(2 * Math.PI, false, 0, 0, 0,true,true);
        }

        

    }

   
}
