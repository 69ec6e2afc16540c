// Stand-in for the SolidWorks members the bevel gear form (frmExpert_Belel) calls: sketches,
// 3D sketches, splines, lines, circles, helix, loft cut, circular pattern, dimensions by name and
// OLE objects. Each records what was passed, as features and sketch entities (SwDoc.cs format);
// a dimension set is an entity "dimension <name>,<value>" of its feature.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SolidWorks.Interop.sldworks
{
    public partial interface ModelDoc2
    {
        dynamic Parameter(string stringIn);
        bool ShowNamedView2(string VName, int ViewId);
        bool CreateCircleByRadius2(double XC, double YC, double Zc, double Radius);
        bool SelectedFeatureProperties(int Color, double Ambient, double Diffuse, double Specular, double Transparency, double Shininess, double Emission, bool Suppressed, bool Hidden, string Name);
        void DeleteAllRelations();
        void InsertHelix(bool Reversed, bool Clockwise, bool Tapered, bool Outward, int HelixDef, int HeightDef, double Height, double Revolution, double TaperAngle, double StartAngle);
        void ViewZoomin();
        void ViewZoomtofit2();
        bool SketchSpline(int MorePts, double X, double Y, double Z);
        SketchSegment CreateLine2(double X1, double Y1, double Z1, double X2, double Y2, double Z2);
        bool SetUserPreferenceToggle(int UserPreferenceValue, bool OnFlag);
        dynamic InsertObjectFromFile(string FilePath, bool CreateLink, double XPos, double YPos, double ZPos);
    }

    public partial interface ModelDocExtension
    {
        bool SketchBoxSelect(double X1, double Y1, double Z1, double X2, double Y2, double Z2);
    }

    public partial interface SketchManager
    {
        void InsertSketch(bool UpdateEditRebuild);
        void Insert3DSketch(bool UpdateEditRebuild);
        bool RotateOrCopy3DAboutXYZ(bool Copy, int NumCopies, bool KeepRelations, double BaseX, double BaseY, double BaseZ, double AngleX, double AngleY, double AngleZ);
    }

    public partial interface FeatureManager
    {
        Feature InsertCutBlend(bool Closed, bool KeepTangency, bool ForceNonRational, double TessToleranceFactor, int StartMatchingType, int EndMatchingType, bool IsThinBody, double Thickness1, double Thickness2, int ThinType, bool UseFeatScope, bool UseAutoSelect);
        Feature FeatureCircularPattern2(int Number, double Spacing, bool FlipDirection, string DName, bool GeometryPattern);
    }

    public partial interface Dimension
    {
        string Name { get; set; }
        int SetSystemValue2(double Value, int WhichConfigurations);
    }

    public partial interface SketchSegment
    {
        bool ConstructionGeometry { get; set; }
    }

    /// <summary>A dimension "name@feature" of a feature of the document.</summary>
    public partial class SwDimension : Dimension
    {
        internal SwFeature Owner;
        public string Name { get; set; }
        public int SetSystemValue2(double Value, int WhichConfigurations)
        {
            Owner.Entities.Add("dimension\t" + SwDoc.Text(Name, Value));
            return 0;
        }
    }

    public partial class SwSegment : SketchSegment
    {
        public bool ConstructionGeometry { get; set; }
    }

    public partial class SwDoc
    {
        private readonly List<object> splinePoints = new List<object>();

        /// <summary>The dimension "name@feature" when the feature exists, else null.</summary>
        public dynamic Parameter(string stringIn)
        {
            string[] parts = (stringIn ?? "").Split('@');
            SwFeature feat = parts.Length == 2 ? Features.Find(f => f.Name == parts[1]) : null;
            return feat == null ? null : new SwDimension { Owner = feat, Name = parts[0] };
        }

        public bool ShowNamedView2(string VName, int ViewId) { return true; }
        public void ViewZoomin() { }
        public void ViewZoomtofit2() { }
        public void DeleteAllRelations() { }
        public bool SetUserPreferenceToggle(int UserPreferenceValue, bool OnFlag) { return App.SetUserPreferenceToggle(UserPreferenceValue, OnFlag); }
        public bool SketchBoxSelect(double X1, double Y1, double Z1, double X2, double Y2, double Z2) { return CurrentSketch != null; }

        public bool CreateCircleByRadius2(double XC, double YC, double Zc, double Radius)
        {
            AddEntity("circle", XC, YC, Zc, Radius);
            return true;
        }

        /// <summary>Gives the selected feature the name.</summary>
        public bool SelectedFeatureProperties(int Color, double Ambient, double Diffuse, double Specular, double Transparency, double Shininess, double Emission, bool Suppressed, bool Hidden, string Name)
        {
            SwFeature feat = Selected.OfType<SwFeature>().FirstOrDefault();
            if (feat == null || Features.Any(f => f.Name == Name)) return false;
            feat.Name = Name;
            return true;
        }

        public void InsertHelix(bool Reversed, bool Clockwise, bool Tapered, bool Outward, int HelixDef, int HeightDef, double Height, double Revolution, double TaperAngle, double StartAngle)
        {
            AddFeature("螺旋线/涡状线", "Helix", Clockwise, Height, Revolution, TaperAngle, StartAngle);
        }

        /// <summary>Adds a point to the spline being drawn; the last point (MorePts 0) ends it.</summary>
        public bool SketchSpline(int MorePts, double X, double Y, double Z)
        {
            splinePoints.AddRange(new object[] { X, Y, Z });
            if (MorePts > 0) return true;
            AddEntity("spline", splinePoints.ToArray());
            splinePoints.Clear();
            return true;
        }

        public SketchSegment CreateLine2(double X1, double Y1, double Z1, double X2, double Y2, double Z2)
        {
            AddEntity("line", X1, Y1, Z1, X2, Y2, Z2);
            return new SwSegment();
        }

        public void InsertSketch(bool UpdateEditRebuild) { InsertSketch(); }

        /// <summary>Opens a new 3D sketch, or closes the open one and leaves it selected.</summary>
        public void Insert3DSketch(bool UpdateEditRebuild)
        {
            if (CurrentSketch == null) { CurrentSketch = AddFeature("3D草图", "3DProfileFeature"); return; }
            Select(CurrentSketch, false);
            CurrentSketch = null;
        }

        public bool RotateOrCopy3DAboutXYZ(bool Copy, int NumCopies, bool KeepRelations, double BaseX, double BaseY, double BaseZ, double AngleX, double AngleY, double AngleZ)
        {
            if (CurrentSketch == null) return false;
            AddEntity("rotate", BaseX, BaseY, BaseZ, AngleX, AngleY, AngleZ);
            return true;
        }

        /// <summary>A loft cut through the selected sketches; null when fewer than two are selected.</summary>
        public Feature InsertCutBlend(bool Closed, bool KeepTangency, bool ForceNonRational, double TessToleranceFactor, int StartMatchingType, int EndMatchingType, bool IsThinBody, double Thickness1, double Thickness2, int ThinType, bool UseFeatScope, bool UseAutoSelect)
        {
            string[] profiles = Selected.OfType<SwFeature>().Where(f => f.Type.EndsWith("ProfileFeature")).Select(f => f.Name).ToArray();
            return profiles.Length < 2 ? null : AddFeature("切除-放样", "CutBlend", profiles);
        }

        /// <summary>A circular pattern of the selected features about the selected axis.</summary>
        public Feature FeatureCircularPattern2(int Number, double Spacing, bool FlipDirection, string DName, bool GeometryPattern)
        {
            var names = Selected.OfType<SwFeature>().Select(f => (object)f.Name);
            return AddFeature("阵列(圆周)", "CirPattern", new object[] { Number, Spacing }.Concat(names).ToArray());
        }

        /// <summary>Embeds a file as an OLE object; null when the file is missing.</summary>
        public dynamic InsertObjectFromFile(string FilePath, bool CreateLink, double XPos, double YPos, double ZPos)
        {
            return File.Exists(FilePath) ? AddFeature("OLE对象", "OleItem", FilePath, XPos, YPos, ZPos) : null;
        }
    }
}
