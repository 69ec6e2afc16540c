/*
 * Models a shaft as a chain of cylindrical segments, draws each one as a 2D side-view outline with
 * GDI+, and builds it as a SolidWorks part. Each CPnl takes its sizes from a string array whose
 * first nine entries give diameter R, length L and an end code, size and angle for each side;
 * subclasses read further entries and override DrawIMG and Create. DrawIMG records the start point
 * and scale in fields before calling DrawAngel_Left and DrawAngel_Right, because those helpers
 * read the fields rather than taking parameters. Neighbours are linked through NextCPnl and
 * PreviewCpnl, which the end helpers consult to colour mismatched ends red and CreateAngel
 * consults to decide whether an outward left end is built. CMethod separately draws a dash-dot
 * horizontal line and holds no state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace Interop.Office.Core.S
{
    public class CMethod
    {
        /// <summary>
        /// Draws a dash-dot line from x1 to x2 at height y1: a 10-pixel dash, a 3-pixel gap, a
        /// 3-pixel dot and another 3-pixel gap, repeated. With x1=0 and x2=30 it draws a dash from
        /// 0 to 10 and a dot from 13 to 16. It then draws a dash from 19 to 29, and returns because
        /// the next dot would start at 32, past x2.
        /// </summary>
        public void DrawCenterLine(Graphics g,Pen pen,int x1,int x2,int y1)
        {
            // These starting values are recomputed at the top of every pass, so only the
            // assignments inside the loop matter.
            int a = x1 + 10;
            int b = a + 3;
            int c = b + 3;
            while (true)
            {
                a = x1 + 10;
                // Clamping stops the last dash at x2. If x1 already lies beyond x2, one segment is
                // drawn from x1 back to x2 and the method returns.
                if (a > x2) a = x2;
                g.DrawLine(pen,x1,y1,a,y1);
                if (a == x2) return;
                b = a + 3;
                if (b < x2)
                {
                    c = b + 3;
                    if (c > x2) c = x2;
                    g.DrawLine(pen, b, y1, c, y1);
                    // The next dash starts one 3-pixel gap after the dot. If that point is past
                    // x2, the line is finished.
                    x1 = c + 3;
                    if (x1 > x2) return;
                }
                else
                {
                    return;
                }
            }
        }
    }



    /// <summary>
    /// Serializable holder for one shaft's segments in their order along the axis. The constructor
    /// keeps the caller's array reference rather than a copy.
    /// </summary>
    [Serializable()]
    public class OneStalk
    {
        public CPnl[] cpnl = null;
        public OneStalk() { }
        public OneStalk(CPnl[] cpl)
        {
            cpnl = cpl;
        }
    }

    [Serializable()]
    public class CPnl
    {
        /// <summary>
        /// Each subclass constructor sets this, 0 for CPnl0 and 1 for CPnl1. It stays -1 when only
        /// the base constructor runs.
        /// </summary>
        public int ID = -1;
        string[] strarrargs = null;
        /// <summary>
        /// R acts as the diameter in millimetres: drawings use R as the full height, and Create
        /// sketches a circle of radius R*0.5/1000 in meters.
        /// </summary>
        public double R = 0;
        public double L = 0;
        public double angle = 0;
        /// <summary>
        /// End codes as used below: 0 is plain, 1 narrows the end by a chamfer, 2 widens it by a
        /// chamfer, 3 narrows it by a round and 4 widens it by a round.
        /// </summary>
        public int iLeftIndex = 0;
        public double LeftSize = 0;
        public double LeftAngle = 0;
        public int iRightIndex = 0;
        public double RightSize = 0;
        public double RightAngle = 0;
        /// <summary>
        /// Screen origin and scale from the last DrawIMG call. i_startX is the left end, i_startY
        /// the centre line and xCount the pixels per millimetre. The end helpers read these fields.
        /// </summary>
        public int i_startX = 0;
        public int i_startY = 0;
        public double xCount = 1;

        /// <summary>
        /// Neighbouring segments. The end helpers treat a null neighbour as a mismatch for widening
        /// ends.
        /// </summary>
        public CPnl NextCPnl = null;
        public CPnl PreviewCpnl = null;

        /// <summary>
        /// When true, the non-current pass of CreateAngel calls CreateRollBack at xStart after any
        /// right-end feature.
        /// </summary>
        public bool bNeedRollBack = false;
        /// <summary>
        /// Axial start and end in meters. CreateAngel uses them as the X coordinate when it picks
        /// end edges.
        /// </summary>
        public double xStart = 0;
        public double xEnd = 0;

        public CPnl()
        { }
        /// <summary>
        /// Setting parses entries 0 to 8 in order: R, L, angle, left code, left size, left angle,
        /// right code, right size and right angle. Fewer than nine entries throws
        /// IndexOutOfRangeException. Numbers are parsed with the current culture, and codes outside
        /// the Int16 range throw OverflowException.
        /// </summary>
        public string[] strArrArgs
        {
            get { return strarrargs; }
            set
            {
                strarrargs = value;
                R = Convert.ToDouble(strarrargs[0]);
                L = Convert.ToDouble(strarrargs[1]);
                angle = Convert.ToDouble(strarrargs[2]);
                iLeftIndex = Convert.ToInt16(strarrargs[3]);
                LeftSize = Convert.ToDouble(strarrargs[4]);
                LeftAngle = Convert.ToDouble(strarrargs[5]);
                iRightIndex = Convert.ToInt16(strarrargs[6]);
                RightSize = Convert.ToDouble(strarrargs[7]);
                RightAngle = Convert.ToDouble(strarrargs[8]);
            }
        }
        /// <summary>
        /// Pixel width at scale 1 is L rounded by Convert.ToInt16, which throws OverflowException
        /// beyond the Int16 range.
        /// </summary>
        public int GetIMGWidth
        {
            get { return Convert.ToInt16(L); }
        }
        /// <summary>
        /// Height at scale 1 needed to fit the whole outline, including ends that widen past the
        /// body.
        /// </summary>
        public int GetIMGHeight
        {
            get {
                // The type test is exact, so a class derived from CPnl4 takes the general path.
                // For CPnl4 itself the height is the larger of R and entry 11.
                if (GetType() == typeof(CPnl4))
                {
                    return Convert.ToInt16( Math.Max(R, Convert.ToDouble(strArrArgs[11])));
                }
                int height = Convert.ToInt16(R);
                if (iLeftIndex == 2 || iRightIndex == 2)
                {
                    double a = 0;
                    double b = 0;
                    // A widening chamfer adds tan(angle)*size above and below the body. For
                    // example, R=40, angle 45 and size 5 give a height of 40 + 5*2 = 50.
                    if (iLeftIndex == 2) a = Math.Tan(LeftAngle * Math.PI / 180) * LeftSize;
                    if (iRightIndex == 2) b = Math.Tan(RightAngle * Math.PI / 180) * RightSize;
                    height = Convert.ToInt16(R + Math.Max(a, b) * 2.0);
                }
                // Index 4 is an outward round; this branch runs after the chamfer branch and
                // keeps the taller of its result and the rounded height, so when both kinds
                // occur neither flare is clipped.
                if (iLeftIndex == 4 || iRightIndex == 4)
                {
                    double a = 0;
                    double b = 0;
                    if (iLeftIndex == 4) a = R + LeftSize*2.0;
                    if (iRightIndex == 4) b = R + RightSize * 2.0;
                    height = Convert.ToInt16(Math.Max(height, Math.Max(a, b)));
                }
                return height;
            }
        }
        /// <summary>
        /// Diameter of the left end face after its end treatment; the previous segment's right-end
        /// checks compare against it. With R=40, code 1, angle 45 and size 5 the result is 30. Code
        /// 3 with size 5 also gives 30, and code 4 with size 5 gives 50.
        /// </summary>
        public int GetLeftHeight
        {
            get
            {
                int height = Convert.ToInt16(R);
                if (iLeftIndex == 1)
                {
                    height = Convert.ToInt16(R - Math.Tan(LeftAngle * Math.PI / 180) * LeftSize * 2.0);
                }
                else if (iLeftIndex == 2)
                {
                    height = Convert.ToInt16(R + Math.Tan(LeftAngle * Math.PI / 180) * LeftSize * 2.0);
                }
                else if (iLeftIndex == 3)
                {
                    height = Convert.ToInt16(R - LeftSize * 2.0);
                }
                else if (iLeftIndex == 4)
                {
                    height = Convert.ToInt16(R + LeftSize * 2.0);
                }
                return height;
            }
        }
        /// <summary>
        /// Mirror of GetLeftHeight built from the right-side fields. The next segment's left-end
        /// checks read it through PreviewCpnl.
        /// </summary>
        public int GetRightHeight
        {
            get
            {
                int height = Convert.ToInt16(R);
                if (iRightIndex == 1)
                {
                    height = Convert.ToInt16(R - Math.Tan(RightAngle * Math.PI / 180) * RightSize * 2.0);
                }
                else if (iRightIndex == 2)
                {
                    height = Convert.ToInt16(R + Math.Tan(RightAngle * Math.PI / 180) * RightSize * 2.0);
                }
                else if (iRightIndex == 3)
                {
                    height = Convert.ToInt16(R - RightSize * 2.0);
                }
                else if (iRightIndex == 4)
                {
                    height = Convert.ToInt16(R + RightSize * 2.0);
                }
                return height;
            }
        }
        /// <summary>
        /// The base draws nothing. An override must set i_startX, i_startY and xCount before it
        /// calls the end helpers.
        /// </summary>
        public virtual void DrawIMG(Graphics G,int i_startX,int i_startY,double xCount,bool isSelect)
        {
        }

        /// <summary>
        /// Redraws the left end over a body already drawn. It fills a white strip of width size to
        /// erase the body's corner lines, then draws the end profile. Lengths scale by xCount but
        /// the angle does not. It returns early for code 0 or a size of zero.
        /// </summary>
        public void DrawAngel_Left(Graphics G,Pen pen2)
        {
            if (iLeftIndex == 0) return;
            double height = R * xCount;
            double width = L * xCount;
            double size = LeftSize * xCount;
            double angle = LeftAngle;
            if (size == 0) return;
            // ps and pe are the top and bottom of the vertical line at distance size from the left
            // end, where the end treatment meets the body.
            Point ps = new Point(Convert.ToInt16(i_startX + size), Convert.ToInt16(i_startY - height * 0.5));
            Point pe = new Point(Convert.ToInt16(i_startX + size), Convert.ToInt16(i_startY + height * 0.5));
            // The red flag is set on this separate pen, so the caller's pen keeps its colour. This
            // pen is disposed at the end, while pen2 stays with the caller.
            Pen pen = new Pen(pen2.Color);
            if (iLeftIndex == 1)
            {
                // For a narrowing chamfer the end-face corners move toward the axis by
                // tan(angle)*size. With a height of 40 px, size 5 and 45°, the end face spans 30
                // px.
                double a = Math.Tan(angle * Math.PI / 180) * size;
                Point ps1 = new Point(i_startX, Convert.ToInt16(i_startY - height * 0.5 + a));
                Point pe2 = new Point(i_startX, Convert.ToInt16(i_startY + height * 0.5 - a));
                G.FillRectangle(Brushes.White, i_startX,Convert.ToInt16(i_startY- height/2.0), Convert.ToInt16(size), Convert.ToInt16(height+1));
                G.DrawLine(pen, ps, pe);
                G.DrawLine(pen, ps1, pe2);
                G.DrawLine(pen, ps, ps1);
                G.DrawLine(pen, pe, pe2);
            }
            else if (iLeftIndex == 2)
            {
                // A widening end is drawn red when there is no previous segment or when the
                // previous segment's right end is smaller than this flared left end.
                if (PreviewCpnl == null || PreviewCpnl.GetRightHeight < GetLeftHeight) pen.Color = Color.Red;
                double a = Math.Tan(angle * Math.PI / 180) * size;
                Point ps1 = new Point(i_startX, Convert.ToInt16(i_startY - height * 0.5 - a));
                Point pe2 = new Point(i_startX, Convert.ToInt16(i_startY + height * 0.5 + a));
                G.FillRectangle(Brushes.White, i_startX, Convert.ToInt16(i_startY - height * 0.5 -a), Convert.ToInt16(size), Convert.ToInt16(height + a*2 + 1));
                G.DrawLine(pen, ps, pe);
                G.DrawLine(pen, ps1, pe2);
                G.DrawLine(pen, ps, ps1);
                G.DrawLine(pen, pe, pe2);
            }
            else if (iLeftIndex == 3)
            {
                Point ps1 = new Point(i_startX, Convert.ToInt16(i_startY - height * 0.5 + size));
                Point pe2 = new Point(i_startX, Convert.ToInt16(i_startY + height * 0.5 - size));
                G.FillRectangle(Brushes.White, i_startX, Convert.ToInt16(i_startY - height * 0.5), Convert.ToInt16(size), Convert.ToInt16(height + 1));
                G.DrawLine(pen, ps, pe);
                G.DrawLine(pen, ps1, pe2);
                // The corners are quarter arcs of radius size. GDI+ measures angles clockwise from
                // the positive x axis, so 180–270 is the upper-left corner and 90–180 the
                // lower-left.
                G.DrawArc(pen, new Rectangle(i_startX, Convert.ToInt16(i_startY - height * 0.5), Convert.ToInt16(size*2), Convert.ToInt16(size*2)), 180f, 90f);
                G.DrawArc(pen, new Rectangle(i_startX, Convert.ToInt16(i_startY + height * 0.5-size*2), Convert.ToInt16(size * 2), Convert.ToInt16(size * 2)), 90f, 90f);
            }
            else if (iLeftIndex == 4)
            {
                if (PreviewCpnl == null || PreviewCpnl.GetRightHeight < GetLeftHeight) pen.Color = Color.Red;
                // The widening round extends the end face by size above and below the body. The
                // arcs sit outside the body's top and bottom lines.
                Point ps1 = new Point(i_startX, Convert.ToInt16(i_startY - height * 0.5-size));
                Point pe2 = new Point(i_startX, Convert.ToInt16(i_startY + height * 0.5+size));
                G.FillRectangle(Brushes.White, i_startX, Convert.ToInt16(i_startY - height * 0.5 - size), Convert.ToInt16(size), Convert.ToInt16(height + 1 + size*2));
                G.DrawLine(pen, ps, pe);
                G.DrawLine(pen, ps1, pe2);
                G.DrawArc(pen, new Rectangle(i_startX, Convert.ToInt16(i_startY - height * 0.5 - size * 2 ), Convert.ToInt16(size * 2), Convert.ToInt16(size * 2)), 90f, 90f);
                G.DrawArc(pen, new Rectangle(i_startX, Convert.ToInt16(i_startY + height * 0.5), Convert.ToInt16(size * 2), Convert.ToInt16(size * 2)), 180f, 90f);
            }
            pen.Dispose();
        }
        /// <summary>
        /// Mirror of DrawAngel_Left at the right end. Its fill strips are one pixel wider, and in
        /// some cases taller. For narrowing codes 1 and 3 the end turns red when the next segment's
        /// left end is larger. For widening codes 2 and 4 it turns red when there is no next
        /// segment or its left end is smaller.
        /// </summary>
        public void DrawAngel_Right(Graphics G, Pen pen2)
        {
            if (iRightIndex == 0) return;
            double height = R * xCount;
            double width = L * xCount;
            double size = RightSize * xCount;
            double angle = RightAngle;
            if (size == 0) return;
            Point ps = new Point(Convert.ToInt16(i_startX + width - size), Convert.ToInt16(i_startY - height * 0.5));
            Point pe = new Point(Convert.ToInt16(i_startX + width - size), Convert.ToInt16(i_startY + height * 0.5));
            Pen pen = new Pen(pen2.Color);
            if (iRightIndex == 1)
            {
                if (NextCPnl != null && NextCPnl.GetLeftHeight > GetRightHeight) pen.Color = Color.Red;
                double a = Math.Tan(angle * Math.PI / 180) * size;
                Point ps1 = new Point(Convert.ToInt16(i_startX + width), Convert.ToInt16(i_startY - height * 0.5 + a));
                Point pe2 = new Point(Convert.ToInt16(i_startX + width), Convert.ToInt16(i_startY + height * 0.5 - a));
                G.FillRectangle(Brushes.White, Convert.ToInt16(i_startX + width - size), Convert.ToInt16(i_startY - height * 0.5-1), Convert.ToInt16(size+1), Convert.ToInt16(height + 1+1));
                G.DrawLine(pen, ps, pe);
                G.DrawLine(pen, ps1, pe2);
                G.DrawLine(pen, ps, ps1);
                G.DrawLine(pen, pe, pe2);
            }
            else if (iRightIndex == 2)
            {
                if (NextCPnl == null|| NextCPnl.GetLeftHeight<GetRightHeight) pen.Color = Color.Red;
                double a = Math.Tan(angle * Math.PI / 180) * size;
                Point ps1 = new Point(Convert.ToInt16(i_startX + width ), Convert.ToInt16(i_startY - height * 0.5 - a));
                Point pe2 = new Point(Convert.ToInt16(i_startX + width ), Convert.ToInt16(i_startY + height * 0.5 + a));
                G.FillRectangle(Brushes.White, Convert.ToInt16(i_startX + width - size), Convert.ToInt16(i_startY - height * 0.5 - a), Convert.ToInt16(size+1), Convert.ToInt16(height + a*2+1));
                G.DrawLine(pen, ps, pe);
                G.DrawLine(pen, ps1, pe2);
                G.DrawLine(pen, ps, ps1);
                G.DrawLine(pen, pe, pe2);
            }
            else if (iRightIndex == 3)
            {
                // Any exception here, such as a Convert.ToInt16 overflow, shows a message box.
                // Drawing then continues and the pen is still disposed.
                try
                {
                    if (NextCPnl != null && NextCPnl.GetLeftHeight > GetRightHeight) pen.Color = Color.Red;
                    Point ps1 = new Point(Convert.ToInt16(i_startX + width), Convert.ToInt16(i_startY - height * 0.5 + size));
                    Point pe2 = new Point(Convert.ToInt16(i_startX + width), Convert.ToInt16(i_startY + height * 0.5 - size));
                    G.FillRectangle(Brushes.White, Convert.ToInt16(i_startX + width - size), Convert.ToInt16(i_startY - height * 0.5), Convert.ToInt16(size+1), Convert.ToInt16(height + 1));
                    G.DrawLine(pen, ps, pe);
                    G.DrawLine(pen, ps1, pe2);
                    // Arcs from 270 to 360 and from 0 to 90 form the upper-right and lower-right
                    // corners.
                    G.DrawArc(pen, new Rectangle(Convert.ToInt16(i_startX + width - size * 2), Convert.ToInt16(i_startY - height * 0.5), Convert.ToInt16(size * 2), Convert.ToInt16(size * 2)), 270f, 90f);
                    G.DrawArc(pen, new Rectangle(Convert.ToInt16(i_startX + width - size * 2), Convert.ToInt16(i_startY + height * 0.5 - size*2), Convert.ToInt16(size * 2), Convert.ToInt16(size * 2)), 0f, 90f);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }
            }
            else if (iRightIndex == 4)
            {
                if (NextCPnl == null || NextCPnl.GetLeftHeight < GetRightHeight) pen.Color = Color.Red;
                Point ps1 = new Point(Convert.ToInt16(i_startX + width), Convert.ToInt16(i_startY - height * 0.5 - size));
                Point pe2 = new Point(Convert.ToInt16(i_startX + width), Convert.ToInt16(i_startY + height * 0.5 + size));
                G.FillRectangle(Brushes.White, Convert.ToInt16(i_startX + width - size), Convert.ToInt16(i_startY - height * 0.5-size), Convert.ToInt16(size+1), Convert.ToInt16(height + 1+size*2));
                G.DrawLine(pen, ps, pe);
                G.DrawLine(pen, ps1, pe2);
                G.DrawArc(pen, new Rectangle(Convert.ToInt16(i_startX + width - size * 2), Convert.ToInt16(i_startY - height * 0.5-size*2), Convert.ToInt16(size * 2), Convert.ToInt16(size * 2)), 0f, 90f);
                G.DrawArc(pen, new Rectangle(Convert.ToInt16(i_startX + width - size * 2), Convert.ToInt16(i_startY + height * 0.5), Convert.ToInt16(size * 2), Convert.ToInt16(size * 2)), 270f, 90f);
            }
            pen.Dispose();
        }

        /// <summary>
        /// Builds the segment in SolidWorks. x is the axial start in meters for subclasses that
        /// place features along the axis. The base does nothing.
        /// </summary>
        public virtual void Create(IModelDoc2 Part,double x,bool bCreate=false)
        { }
        /// <summary>
        /// The base does nothing. CreateAngel calls it with xStart when bNeedRollBack is set.
        /// </summary>
        public virtual void CreateRollBack(IModelDoc2 Part, double x)
        { }
        /// <summary>
        /// Applies end chamfers and fillets in two passes chosen by bCurrent. The true pass handles
        /// every left code and right codes 1 and 3. Right codes 2 and 4 are built only in the false
        /// pass. Each edge is picked at (xStart or xEnd, R*0.5/1000, 0), a point on the outer
        /// circle of that end face. Sizes are converted from millimetres to meters and angles from
        /// degrees to radians.
        /// </summary>
        public void CreateAngel(IModelDoc2 Part, bool bCurrent)
        {
            Part.ShowNamedView2(StringOperate.CEN("*等轴测"), (int)swStandardViews_e.swIsometricView);
            if (bCurrent)
            {                
                if (iLeftIndex > 0)
                {
                    // Append is false, so this pick replaces any earlier selection and the
                    // following feature acts on this edge alone.
                    Part.Extension.SelectByID2("", "EDGE", xStart, R * 0.5 / 1000, 0, false, 0, null, 0);
                    if (iLeftIndex == 1)
                    {
                        Part.FeatureManager.InsertFeatureChamfer(4, 1, LeftSize / 1000f, Math.PI * LeftAngle / 180f, 0, 0, 0, 0);               
                    }
                    else if (iLeftIndex == 2)
                    {
                        // A widening left end is built only when a previous segment exists with a
                        // larger R. Otherwise the edge stays selected and no feature is added.
                        if (PreviewCpnl != null && PreviewCpnl.R>R)
                        {
                            Part.FeatureManager.InsertFeatureChamfer(4, 1, LeftSize / 1000f, Math.PI * LeftAngle / 180f, 0, 0, 0, 0);                   
                        }
                    }
                    else if (iLeftIndex == 3)
                    {
                        Part.FeatureFillet5(195, LeftSize / 1000, 0, 0, 0, 0, 0);              
                    }
                    else if (iLeftIndex == 4)
                    {
                        if (PreviewCpnl != null && PreviewCpnl.R > R)
                        {
                            Part.FeatureFillet5(195, LeftSize / 1000, 0, 0, 0, 0, 0);                  
                        }
                    }
                }

                if (iRightIndex > 0)
                {
                    Part.Extension.SelectByID2("", "EDGE", xEnd, R * 0.5 / 1000, 0, false, 0, null, 0);
                    if (iRightIndex == 1)
                    {
                        Part.FeatureManager.InsertFeatureChamfer(4, 1, RightSize / 1000f, Math.PI * RightAngle / 180f, 0, 0, 0, 0);
                    }
                    else if (iRightIndex == 3)
                    {
                        Part.FeatureFillet5(195, RightSize / 1000, 0, 0, 0, 0, 0);
                    }
                }
            }
            else
            {
                // Codes 1 and 3 also enter this block, but without bNeedRollBack they only reset
                // the selection and the view.
                if (iRightIndex > 0 || bNeedRollBack)
                {
                    // The selection is cleared and the named plane selected, and the view is
                    // turned normal to it, before the right edge is picked.
                    Part.ClearSelection2(true);
                    Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
                    Part.ShowNamedView2(StringOperate.CEN("*正视于"), 0);
                    if (iRightIndex == 2)
                    {
                        Part.Extension.SelectByID2("", "EDGE", xEnd, R * 0.5 / 1000, 0, false, 0, null, 0);
                        Part.FeatureManager.InsertFeatureChamfer(4, 1, RightSize / 1000f, Math.PI * RightAngle / 180f, 0, 0, 0, 0);
                    }
                    else if (iRightIndex == 4)
                    {
                        Part.Extension.SelectByID2("", "EDGE", xEnd, R * 0.5 / 1000, 0, false, 0, null, 0);
                        Part.FeatureFillet5(195, RightSize / 1000, 0, 0, 0, 0, 0);
                    }
                    if (bNeedRollBack)
                    {
                        CreateRollBack(Part, xStart);
                    }
                }
            }
        }
        /// <summary>
        /// These fields are static, so all segments share one value each. Binary serialization does
        /// not store them with a segment.
        /// </summary>
        public static double SolidAllLength = 0;
        public static int iStartToDrawingX = 0;
        public static int iEndToDrawingX = 0;
    }


    /// <summary>
    /// Plain cylinder that uses only the nine shared entries.
    /// </summary>
    [Serializable()]
    public class CPnl0 : CPnl
    {
        public CPnl0(string[] strArrargs)
        {
            this.strArrArgs = strArrargs;
            ID = 0;
        }
        /// <summary>
        /// Records the start point and scale first, because DrawAngel_Left and DrawAngel_Right read
        /// those fields. The outline is blue when selected and black otherwise.
        /// </summary>
        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)
        {
            this.i_startX = i_startX;
            this.i_startY = i_startY;
            this.xCount = xCount;
            Pen pen = new Pen(Color.Black);
            if (isSelect) pen.Color = Color.Blue;
            // The body rectangle starts at i_startX and is centred on i_startY. For example, R=40,
            // L=100 and xCount 2 give a 200×80 px rectangle whose top is at i_startY-40.
            G.DrawRectangle(pen, i_startX, i_startY - Convert.ToInt16(R * xCount / 2), Convert.ToInt16(L * xCount), Convert.ToInt16(R * xCount));
            DrawAngel_Left(G, pen);
            DrawAngel_Right(G, pen);
            pen.Dispose();
        }
        /// <summary>
        /// Sketches a circle of diameter R at the origin and extrudes it by L. Both sizes are
        /// converted from millimetres to meters.
        /// </summary>
        public override void Create(IModelDoc2 Part, double x,bool bCreate)
        {
            Part.CreateCircleDB(0, 0, 0, (R * 0.5 / 1000f));
            Part.FeatureManager.FeatureExtrusion(true, false, false, 0, 0, L / 1000f, 0.01, false, false, false, false, 0, 0, false, false, false, false, true, true, true);
        }
    }

    /// <summary>
    /// Cylinder with one ring groove. Entry 10 names the side it is measured from ("left", any
    /// case, or else the right). Entry 11 is the distance from that end, entry 12 the groove width
    /// and entry 13 the groove diameter.
    /// </summary>
    [Serializable()]
    public class CPnl1 : CPnl
    {
        public CPnl1(string[] strArrargs)
        {
            this.strArrArgs = strArrargs;
            ID = 1;
        }
        public override void DrawIMG(Graphics G, int i_startX, int i_startY, double xCount, bool isSelect)
        {
            this.i_startX = i_startX;
            this.i_startY = i_startY;
            this.xCount = xCount;
            string[] str = strArrArgs;
            double LSize1 = Convert.ToDouble(str[11]);
            double LSize2 = Convert.ToDouble(str[12]);
            double AngleSize = Convert.ToDouble(str[13]);
            bool bLeft = str[10].ToLower() == "left";
            Pen pen = new Pen(Color.Black);
            if (isSelect) pen.Color = Color.Blue;
            if (bLeft)
            {
                G.DrawRectangle(pen, i_startX, Convert.ToInt16(i_startY - R * xCount * 0.5), Convert.ToInt16(LSize1 * xCount), Convert.ToInt16(R * xCount));
                G.DrawRectangle(pen, i_startX + Convert.ToInt16((LSize1 + LSize2) * xCount), Convert.ToInt16(i_startY - R * xCount * 0.5), Convert.ToInt16((L - LSize1 - LSize2) * xCount), Convert.ToInt16(R * xCount));
                G.DrawLine(pen, Convert.ToInt16(i_startX + LSize1 * xCount), Convert.ToInt16(i_startY - AngleSize * xCount * 0.5), Convert.ToInt16(i_startX + (LSize1 + LSize2) * xCount), Convert.ToInt16(i_startY - AngleSize * xCount * 0.5));
                G.DrawLine(pen, Convert.ToInt16(i_startX + LSize1 * xCount), Convert.ToInt16(i_startY + AngleSize * xCount * 0.5), Convert.ToInt16(i_startX + (LSize1 + LSize2) * xCount), Convert.ToInt16(i_startY + AngleSize * xCount * 0.5));
            }
            else
            {
                // The same numbers measured from the right give body rectangles over 0–85 and
                // 90–100, with the groove drawn from 85 to 90.
                G.DrawRectangle(pen, i_startX, Convert.ToInt16(i_startY - R * xCount * 0.5), Convert.ToInt16((L - LSize1 - LSize2) * xCount), Convert.ToInt16(R * xCount));
                G.DrawRectangle(pen, Convert.ToInt16(i_startX + (L - LSize1) * xCount), Convert.ToInt16(i_startY - R * xCount * 0.5), Convert.ToInt16(LSize1 * xCount), Convert.ToInt16(R * xCount));
                G.DrawLine(pen, Convert.ToInt16(i_startX + (L - LSize1 - LSize2) * xCount), Convert.ToInt16(i_startY - AngleSize * xCount * 0.5), Convert.ToInt16(i_startX + (L - LSize1) * xCount), Convert.ToInt16(i_startY - AngleSize * xCount * 0.5));
                G.DrawLine(pen, Convert.ToInt16(i_startX + (L - LSize1 - LSize2) * xCount), Convert.ToInt16(i_startY + AngleSize * xCount * 0.5), Convert.ToInt16(i_startX + (L - LSize1) * xCount), Convert.ToInt16(i_startY + AngleSize * xCount * 0.5));
            }
            DrawAngel_Left(G, pen);
            DrawAngel_Right(G, pen);
            pen.Dispose();
        }

        /// <summary>
        /// Extrudes the full cylinder, then removes the groove by revolving a rectangular profile
        /// about the axis.
        /// </summary>
        public override void Create(IModelDoc2 Part, double x,bool bCreate)
        {
            Part.CreateCircleDB(0, 0, 0, (R * 0.5 / 1000f));
            Part.FeatureManager.FeatureExtrusion(true, false, false, 0, 0, L / 1000f, 0.01, false, false, false, false, 0, 0, false, false, false, false, true, true, true);
            double size1 = Convert.ToDouble(strArrArgs[11]);
            double size2 = Convert.ToDouble(strArrArgs[12]);
            double asize = Convert.ToDouble(strArrArgs[13]);
            bool bLeft = strArrArgs[10].ToLower() == "left";
            // a is the groove's start in meters. With x=0.05, size1=10 and size2=5, a left groove
            // starts at 0.06. A right groove on L=100 starts at 0.05 + 0.1 - 0.015 = 0.135.
            double a = x + size1 / 1000f;
            if (!bLeft)
            {
                a = x + L / 1000f - size1 / 1000f - size2 / 1000f;
            }
            Part.ClearSelection2(true);
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            // The zoom calls change only the view, not the model.
            Part.ViewZoomin();
            Part.ViewZoomin();
            Part.ViewZoomin();
            Part.ViewZoomin();
            Part.ViewZoomin();
            // The profile runs from the groove radius asize/2 up to 0.6R, beyond the body radius
            // 0.5R, so the cut reaches past the outer surface. With asize=30 and R=40 it spans
            // 0.015 to 0.024 m against a 0.02 m radius.
            Part.SketchRectangle(a, asize * 0.5 / 1000f, 0, (a + size2 / 1000f), R * 0.6 / 1000f, 0, true);
            Part.ClearSelection2(true);
            // InsertSketch(true) closes the sketch so it can be selected for the revolve cut.
            Part.SketchManager.InsertSketch(true);
            // Both picks append to the selection, so the revolve receives the axis, marked 4,
            // together with the sketch. The sketch is picked at (a, asize/2), which is its
            // lower-left corner.
            Part.Extension.SelectByID2(StringOperate.CEN("基准轴1"), "AXIS", 0, 0, 0, true, 4, null, 0);
            Part.Extension.SelectByID2("", "SKETCH", a, asize * 0.5 / 1000f, 0, true, 0, null, 0);
            // A full 2π turn cuts the groove all the way round the shaft.
            Part.FeatureManager.FeatureRevolveCut(2 * Math.PI, false, 0, 0, 0, true, true);
        }
    }
}
