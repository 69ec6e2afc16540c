// Stand-in for the SolidWorks members the shaft designer (Interop.Office.Core.S) calls: sketch
// entities, dimensions, reference planes and axes, extrusions, cuts, revolves, patterns,
// chamfers, fillets, helix and swept cut. Each call is recorded in the document (SwDoc.cs) as a
// feature with its default Chinese name or as a sketch entity (Line1, Arc1, Spline1, Point1 … in
// its sketch), with the values passed; views and zoom do nothing.
using System.Collections.Generic;
using System.Linq;

namespace SolidWorks.Interop.sldworks
{
    public partial interface IModelDoc2 : ModelDoc2
    {
        ISelectionMgr ISelectionManager { get; }
        void ClearSelection();
        void ViewZoomTo2(double x1, double y1, double z1, double x2, double y2, double z2);
        bool InsertSketch2(bool UpdateEditRebuild);
        bool CreateCircleDB(double cx, double cy, double cz, double radius);
        dynamic CreateCircle(double xc, double yc, double zc, double xp, double yp, double zp);
        dynamic CreateArc2(double xc, double yc, double zc, double xp1, double yp1, double zp1, double xp2, double yp2, double zp2, short direction);
        bool CreateArcVB(double xc, double yc, double zc, double xp1, double yp1, double zp1, double xp2, double yp2, double zp2, short direction);
        bool Create3PointArc(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3);
        dynamic CreateTangentArc2(double x1, double y1, double z1, double x2, double y2, double z2, int arcTypeIn);
        bool CreateCenterLineVB(double x1, double y1, double z1, double x2, double y2, double z2);
        dynamic CreatePoint2(double x, double y, double z);
        dynamic CreatePlaneAtOffset3(double val, bool flipDir, bool along);
        dynamic CreatePlaneAtAngle3(double val, bool flipDir, bool along);
        dynamic AddDimension2(double x, double y, double z);
        void SketchRectangle(double val1, double val2, double z1, double val3, double val4, double z2, bool val3Virtual);
        void SketchPolygon(double xCenter, double yCenter, double xEdge, double yEdge, int nSides, bool bInscribed);
        bool SketchFillet2(double rad, short constrainedCorners);
        void SketchMirror();
        void SketchAddConstraints(string idStr);
        void SketchConstraintsDel(int constrInd, string idStr);
        bool EditDelete();
        dynamic FeatureByPositionReverse(int num);
        bool InsertAxis2(bool autoSize);
        int FeatureFillet5(int options, double r1, int ftyp, int overflowType, object radii, object setBackDistances, object pointRadiusArray);
        void ActivateSelectedFeature();
    }

    public partial interface FeatureManager
    {
        dynamic FeatureExtrusion(bool sd, bool flip, bool dir, int t1, int t2, double d1, double d2, bool dchk1, bool dchk2, bool ddir1, bool ddir2, double dang1, double dang2, bool offsetReverse1, bool offsetReverse2, bool translateSurface1, bool translateSurface2, bool merge, bool useFeatScope, bool useAutoSelect);
        dynamic FeatureExtrusion2(bool sd, bool flip, bool dir, int t1, int t2, double d1, double d2, bool dchk1, bool dchk2, bool ddir1, bool ddir2, double dang1, double dang2, bool offsetReverse1, bool offsetReverse2, bool translateSurface1, bool translateSurface2, bool merge, bool useFeatScope, bool useAutoSelect, int t0, double startOffset, bool flipStartOffset);
        Feature FeatureCut(bool sd, bool flip, bool dir, int t1, int t2, double d1, double d2, bool dchk1, bool dchk2, bool ddir1, bool ddir2, double dang1, double dang2, bool offsetReverse1, bool offsetReverse2, bool translateSurface1, bool translateSurface2, bool normalCut, bool useFeatScope, bool useAutoSelect);
        dynamic FeatureRevolve(double angle, bool reverseDir, double angle2, int revType, int revType2, bool merge, bool useFeatScope, bool useAutoSelect);
        dynamic FeatureRevolveCut(double angle, bool reverseDir, double angle2, int revType, int revType2, bool useFeatScope, bool useAutoSelect);
        Feature FeatureCircularPattern2(int number, double spacing, bool flipDirection, string dName, bool geometryPattern);
        dynamic InsertFeatureChamfer(int options, int chamferType, double width, double angle, double otherDist, double vertexChamDist1, double vertexChamDist2, double vertexChamDist3);
        bool InsertCutSwept(bool propagate, bool alignment, short twistCtrlOption, bool keepTangency, bool bAdvancedSmoothing, short startMatchingType, short endMatchingType, bool isThinBody, double thickness1, double thickness2, short thinType, bool useFeatScope, bool useAutoSelect);
    }

    public partial interface SketchManager
    {
        void InsertSketch(bool updateEditRebuild);
        bool SketchTrim(int option, double x, double y, double z);
        dynamic CreateLine(double x1, double y1, double z1, double x2, double y2, double z2);
        dynamic CreateCircle(double xc, double yc, double zc, double xp, double yp, double zp);
        dynamic CreateFillet(double radius, int constrainedCorners);
    }

    public partial interface ISelectionMgr
    {
        dynamic GetSelectedObject2(int atIndex);
        dynamic GetSelectedObject6(int index, int mark);
        bool EnableContourSelection { get; set; }
    }

    public partial interface RefPlane { }
    public partial interface IEntity { }
    public partial interface SketchSegment
    {
        bool ConstructionGeometry { get; set; }
        bool Select4(bool append, SelectData data);
    }
    public partial interface SelectData { }
    public partial interface SketchSpline { dynamic GetPoints2(); }
    public partial interface SketchPoint
    {
        double X { get; set; }
        double Y { get; set; }
        double Z { get; set; }
    }
    public partial interface DisplayDimension { dynamic GetDimension(); }
    public partial interface Dimension { double Value { get; set; } }

    public partial interface Feature { bool Select(bool Append); }

    public partial class SwFeature : RefPlane
    {
        public bool Select(bool Append) { return Select2(Append, 0); }
    }

    /// <summary>A sketch entity (segment, spline or point) or a dimension, named as in its sketch.</summary>
    public partial class SwEntity : SketchSegment, SketchSpline, SketchPoint, DisplayDimension, Dimension, IEntity
    {
        internal SwDoc Doc;
        internal SwFeature Sketch;
        internal string Name;
        internal double[] Points;
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public bool ConstructionGeometry { get; set; }
        public bool Select4(bool append, SelectData data) { Doc.Select(this, append); return true; }
        public dynamic GetPoints2()
        {
            var pts = new List<object>();
            for (int i = 0; i + 2 < Points.Length; i += 3)
                pts.Add(new SwEntity { Doc = Doc, Sketch = Sketch, X = Points[i], Y = Points[i + 1], Z = Points[i + 2] });
            return pts.ToArray();
        }
        public dynamic GetDimension() { return this; }
        /// <summary>
        /// The getter returns X. For a dimension made by AddDimension2 that is the placement
        /// point's x, not a length, until a value is set. Setting records a Value line but moves no
        /// geometry, unlike SolidWorks, where setting Dimension.Value drives the sketch.
        /// </summary>
        public double Value
        {
            get { return X; }
            set { X = value; Sketch.Entities.Add("Value\t" + Name + "=" + SwDoc.Text(value)); }
        }
    }

    public partial class SwDoc : IModelDoc2, ISelectionMgr
    {
        /// <summary>
        /// Only the calls here fill this list, so entities of a loaded document can't be selected
        /// by name, unlike in SolidWorks.
        /// </summary>
        internal readonly List<SwEntity> SketchItems = new List<SwEntity>();
        private List<double> splinePoints;

        public ISelectionMgr ISelectionManager { get { return this; } }
        public bool EnableContourSelection { get; set; }
        public dynamic GetSelectedObject2(int atIndex) { return GetSelectedObject5(atIndex); }

        /// <summary>Records an entity in the open sketch under its next name of that kind (Line1, Arc2 …).</summary>
        private SwEntity Entity(string kind, params double[] values)
        {
            AddEntity(kind, values.Cast<object>().ToArray());
            int n = CurrentSketch.Entities.Count(e => e.StartsWith(kind + "\t"));
            SwEntity ent = new SwEntity { Doc = this, Sketch = CurrentSketch, Name = kind + n, Points = values };
            if (values.Length >= 3) { ent.X = values[0]; ent.Y = values[1]; ent.Z = values[2]; }
            SketchItems.Add(ent);
            return ent;
        }

        /// <summary>Adds a feature made from the open sketch and the selection, which it uses up.</summary>
        private SwFeature Feat(string baseName, string type, params object[] values)
        {
            CurrentSketch = null;
            Selected.Clear();
            return AddFeature(baseName, type, values);
        }

        /// <summary>Selects a sketch entity by name, in the open sketch or else the last sketch that has it.</summary>
        internal bool SelectEntity(string name, bool append)
        {
            SwEntity ent = SketchItems.LastOrDefault(e => e.Name == name && e.Sketch == CurrentSketch)
                ?? SketchItems.LastOrDefault(e => e.Name == name);
            if (ent == null) return false;
            Select(ent, append);
            return true;
        }

        public void ClearSelection() { Selected.Clear(); }
        public bool ShowNamedView2(string VName, int ViewId) { return true; }
        public void ViewZoomin() { }
        public void ViewZoomTo2(double x1, double y1, double z1, double x2, double y2, double z2) { }
        public void ViewZoomtofit2() { }
        public bool InsertSketch2(bool UpdateEditRebuild) { InsertSketch(); return true; }
        public void InsertSketch(bool updateEditRebuild) { InsertSketch(); }

        public bool CreateCircleDB(double cx, double cy, double cz, double radius) { Entity("Arc", cx, cy, cz, radius); return true; }
        public SketchSegment CreateCircleByRadius2(double xc, double yc, double zc, double radius) { return Entity("Arc", xc, yc, zc, radius); }
        public dynamic CreateCircle(double xc, double yc, double zc, double xp, double yp, double zp) { return Entity("Arc", xc, yc, zc, xp, yp, zp); }
        public dynamic CreateLine2(double x1, double y1, double z1, double x2, double y2, double z2) { return Entity("Line", x1, y1, z1, x2, y2, z2); }
        public dynamic CreateLine(double x1, double y1, double z1, double x2, double y2, double z2) { return Entity("Line", x1, y1, z1, x2, y2, z2); }
        public bool CreateCenterLineVB(double x1, double y1, double z1, double x2, double y2, double z2) { Entity("Line", x1, y1, z1, x2, y2, z2); return true; }
        public dynamic CreateArc2(double xc, double yc, double zc, double xp1, double yp1, double zp1, double xp2, double yp2, double zp2, short direction)
        {
            return Entity("Arc", xc, yc, zc, xp1, yp1, zp1, xp2, yp2, zp2, direction);
        }
        public bool CreateArcVB(double xc, double yc, double zc, double xp1, double yp1, double zp1, double xp2, double yp2, double zp2, short direction)
        {
            Entity("Arc", xc, yc, zc, xp1, yp1, zp1, xp2, yp2, zp2, direction);
            return true;
        }
        public bool Create3PointArc(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3)
        {
            Entity("Arc", x1, y1, z1, x2, y2, z2, x3, y3, z3);
            return true;
        }
        public dynamic CreateTangentArc2(double x1, double y1, double z1, double x2, double y2, double z2, int arcTypeIn) { return Entity("Arc", x1, y1, z1, x2, y2, z2); }
        public dynamic CreatePoint2(double x, double y, double z) { return Entity("Point", x, y, z); }
        /// <summary>
        /// Records a bare arc of that radius, ignoring the selection and trimming nothing, unlike
        /// SolidWorks, which fillets the selected corner.
        /// </summary>
        public dynamic CreateFillet(double radius, int constrainedCorners) { return Entity("Arc", radius); }
        public bool SketchFillet2(double rad, short constrainedCorners) { Entity("Arc", rad); return true; }
        /// <summary>
        /// Dimensions nothing: the selection is ignored and the point becomes a Dimension entity,
        /// while SolidWorks dimensions the selected entities.
        /// </summary>
        public dynamic AddDimension2(double x, double y, double z) { return Entity("Dimension", x, y, z); }

        /// <summary>One spline point; the spline is recorded with all its points when morePts reaches 0.</summary>
        public bool SketchSpline(int morePts, double x, double y, double z)
        {
            if (splinePoints == null) splinePoints = new List<double>();
            splinePoints.AddRange(new[] { x, y, z });
            if (morePts > 0) return true;
            Entity("Spline", splinePoints.ToArray());
            splinePoints = null;
            return true;
        }

        public void SketchRectangle(double val1, double val2, double z1, double val3, double val4, double z2, bool val3Virtual)
        {
            Entity("Line", val1, val2, z1, val3, val2, z1);
            Entity("Line", val3, val2, z1, val3, val4, z2);
            Entity("Line", val3, val4, z2, val1, val4, z2);
            Entity("Line", val1, val4, z2, val1, val2, z1);
        }

        public void SketchPolygon(double xCenter, double yCenter, double xEdge, double yEdge, int nSides, bool bInscribed)
        {
            // Makes one Polygon entry, not separately named lines, so SelectByID2 can't find its
            // sides as Line entities, unlike SolidWorks, which builds the polygon from lines.
            AddEntity("Polygon", xCenter, yCenter, xEdge, yEdge, nSides, bInscribed);
        }

        /// <summary>Adds the mirror images of the selected entities about the last one selected (a line).</summary>
        public void SketchMirror()
        {
            List<SwEntity> sel = Selected.OfType<SwEntity>().ToList();
            if (sel.Count < 2) return;
            double[] m = sel[sel.Count - 1].Points;
            double dx = m[3] - m[0], dy = m[4] - m[1], len2 = dx * dx + dy * dy;
            foreach (SwEntity e in sel.Take(sel.Count - 1))
            {
                double[] p = (double[])e.Points.Clone();
                for (int i = 0; i + 2 < p.Length; i += 3)
                {
                    double t = ((p[i] - m[0]) * dx + (p[i + 1] - m[1]) * dy) / len2;
                    p[i] = 2 * (m[0] + t * dx) - p[i];
                    p[i + 1] = 2 * (m[1] + t * dy) - p[i + 1];
                }
                Entity(e.Name.TrimEnd("0123456789".ToCharArray()), p);
            }
        }
        /// <summary>
        /// Records the relation string without applying it to the selected entities, unlike
        /// SolidWorks.
        /// </summary>
        public void SketchAddConstraints(string idStr) { AddEntity("Constraint", idStr); }
        public void SketchConstraintsDel(int constrInd, string idStr) { AddEntity("ConstraintDel", idStr); }
        /// <summary>
        /// Records the point and trims nothing, unlike SolidWorks, which trims the entity there.
        /// </summary>
        public bool SketchTrim(int option, double x, double y, double z) { AddEntity("Trim", x, y, z); return true; }

        public bool EditDelete()
        {
            // Selected features stay in place and are only cleared from the selection, and deleted
            // entities stay in SketchItems. SolidWorks instead deletes every selected item.
            foreach (SwEntity e in Selected.OfType<SwEntity>()) e.Sketch.Entities.Add("Delete\t" + e.Name);
            Selected.Clear();
            return true;
        }

        public dynamic FeatureByPositionReverse(int num) { return Features[Features.Count - 1 - num]; }

        /// <summary>The selected features' names, as the feature built on them records them.</summary>
        private string SelectedNames() { return string.Join(" ", Selected.OfType<SwFeature>().Select(f => f.Name)); }

        public dynamic CreatePlaneAtOffset3(double val, bool flipDir, bool along) { return Feat("基准面", "RefPlane", SelectedNames(), "offset", val); }
        public dynamic CreatePlaneAtAngle3(double val, bool flipDir, bool along) { return Feat("基准面", "RefPlane", SelectedNames(), "angle", val); }
        public bool InsertAxis2(bool autoSize) { Feat("基准轴", "RefAxis", SelectedNames()); return true; }

        public dynamic FeatureExtrusion(bool sd, bool flip, bool dir, int t1, int t2, double d1, double d2, bool dchk1, bool dchk2, bool ddir1, bool ddir2, double dang1, double dang2, bool offsetReverse1, bool offsetReverse2, bool translateSurface1, bool translateSurface2, bool merge, bool useFeatScope, bool useAutoSelect)
        {
            // Only d1 is kept. End conditions, direction, d2 and the other flags are ignored here,
            // while SolidWorks applies them.
            return Feat("凸台-拉伸", "Extrusion", SketchName(), d1);
        }
        public dynamic FeatureExtrusion2(bool sd, bool flip, bool dir, int t1, int t2, double d1, double d2, bool dchk1, bool dchk2, bool ddir1, bool ddir2, double dang1, double dang2, bool offsetReverse1, bool offsetReverse2, bool translateSurface1, bool translateSurface2, bool merge, bool useFeatScope, bool useAutoSelect, int t0, double startOffset, bool flipStartOffset)
        {
            return Feat("凸台-拉伸", "Extrusion", SketchName(), d1, "draft", dang1, ddir1 ? "outward" : "inward");
        }
        public Feature FeatureCut(bool sd, bool flip, bool dir, int t1, int t2, double d1, double d2, bool dchk1, bool dchk2, bool ddir1, bool ddir2, double dang1, double dang2, bool offsetReverse1, bool offsetReverse2, bool translateSurface1, bool translateSurface2, bool normalCut, bool useFeatScope, bool useAutoSelect)
        {
            return Feat("切除-拉伸", "Cut", SketchName(), sd ? "one side" : "both sides", d1, d2);
        }
        public dynamic FeatureRevolve(double angle, bool reverseDir, double angle2, int revType, int revType2, bool merge, bool useFeatScope, bool useAutoSelect)
        {
            return Feat("旋转", "Revolution", SketchName(), angle);
        }
        public dynamic FeatureRevolveCut(double angle, bool reverseDir, double angle2, int revType, int revType2, bool useFeatScope, bool useAutoSelect)
        {
            return Feat("切除-旋转", "RevCut", SketchName(), angle);
        }
        public Feature FeatureCircularPattern2(int number, double spacing, bool flipDirection, string dName, bool geometryPattern)
        {
            return Feat("阵列(圆周)", "CirPattern", SelectedNames(), number, spacing);
        }
        public dynamic InsertFeatureChamfer(int options, int chamferType, double width, double angle, double otherDist, double vertexChamDist1, double vertexChamDist2, double vertexChamDist3)
        {
            // Ignores the selected edges and records only width and angle, while SolidWorks
            // chamfers the selection.
            return Feat("倒角", "Chamfer", width, angle);
        }
        public int FeatureFillet5(int options, double r1, int ftyp, int overflowType, object radii, object setBackDistances, object pointRadiusArray)
        {
            // Records r1 alone; radii and the selected edges are ignored, unlike SolidWorks.
            Feat("圆角", "Fillet", r1);
            return 1;
        }
        public bool InsertHelix(bool reversed, bool clockwised, bool tapered, bool outward, int helixdef, double height, double pitch, double revolution, double taperangle, double startangle)
        {
            // Height, taper and start angle are ignored here.
            Feat("螺旋线/涡状线", "Helix", SketchName(), clockwised ? "clockwise" : "counterclockwise", pitch, revolution);
            return true;
        }
        public bool InsertCutSwept(bool propagate, bool alignment, short twistCtrlOption, bool keepTangency, bool bAdvancedSmoothing, short startMatchingType, short endMatchingType, bool isThinBody, double thickness1, double thickness2, short thinType, bool useFeatScope, bool useAutoSelect)
        {
            Feat("切除-扫描", "SweepCut", SelectedNames());
            return true;
        }

        /// <summary>The sketch a feature is made from: the open one, else the selected or last one.</summary>
        private string SketchName()
        {
            SwFeature sk = CurrentSketch ?? Selected.OfType<SwFeature>().FirstOrDefault(f => f.Type == "ProfileFeature")
                ?? Features.LastOrDefault(f => f.Type == "ProfileFeature");
            return sk == null ? "" : sk.Name;
        }

        /// <summary>Renames the selected feature, else the open sketch, else the last feature.</summary>
        public bool SelectedFeatureProperties(int color, double ambient, double diffuse, double specular, double transparency, double shininess, double emission, bool usePartProps, bool suppressed, string featName)
        {
            // Only the name is applied. Colour, optical values and suppressed are ignored, unlike
            // SolidWorks, which applies them.
            SwFeature f = Selected.OfType<SwFeature>().FirstOrDefault() ?? CurrentSketch ?? Features.Last();
            f.Name = featName;
            return true;
        }

        public void ActivateSelectedFeature() { }
        /// <summary>
        /// Stores nothing, unlike SolidWorks, which sets the document preference; the application's
        /// SetUserPreferenceToggle does keep its value.
        /// </summary>
        public bool SetUserPreferenceToggle(int userPreferenceToggle, bool onFlag) { return true; }
    }
}
