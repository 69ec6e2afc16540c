// Stand-in for the SolidWorks members the bevel gear form (frmExpert_Belel) calls: on ModelDoc2 the
// members it calls there (the shaft's IModelDoc2 ones among them, implemented in Shaft.cs),
// dimensions by name, 3D sketches, the loft cut and OLE objects. Each records what was passed, as
// features and sketch entities (SwDoc.cs format); a dimension set is an entity "Value <name>=<value>"
// of its feature.
using System.IO;
using System.Linq;

namespace SolidWorks.Interop.sldworks
{
    public partial interface ModelDoc2
    {
        dynamic Parameter(string stringIn);
        bool ShowNamedView2(string VName, int ViewId);
        SketchSegment CreateCircleByRadius2(double xc, double yc, double zc, double radius);
        bool SelectedFeatureProperties(int color, double ambient, double diffuse, double specular, double transparency, double shininess, double emission, bool usePartProps, bool suppressed, string featName);
        void DeleteAllRelations();
        bool InsertHelix(bool reversed, bool clockwised, bool tapered, bool outward, int helixdef, double height, double pitch, double revolution, double taperangle, double startangle);
        void ViewZoomin();
        void ViewZoomtofit2();
        bool SketchSpline(int morePts, double x, double y, double z);
        dynamic CreateLine2(double x1, double y1, double z1, double x2, double y2, double z2);
        bool SetUserPreferenceToggle(int userPreferenceToggle, bool onFlag);
        dynamic InsertObjectFromFile(string FilePath, bool CreateLink, double XPos, double YPos, double ZPos);
    }

    public partial interface ModelDocExtension
    {
        bool SketchBoxSelect(double X1, double Y1, double Z1, double X2, double Y2, double Z2);
    }

    public partial interface SketchManager
    {
        void Insert3DSketch(bool UpdateEditRebuild);
        bool RotateOrCopy3DAboutXYZ(bool Copy, int NumCopies, bool KeepRelations, double BaseX, double BaseY, double BaseZ, double AngleX, double AngleY, double AngleZ);
    }

    public partial interface FeatureManager
    {
        Feature InsertCutBlend(bool Closed, bool KeepTangency, bool ForceNonRational, double TessToleranceFactor, int StartMatchingType, int EndMatchingType, bool IsThinBody, double Thickness1, double Thickness2, int ThinType, bool UseFeatScope, bool UseAutoSelect);
    }

    public partial interface Dimension
    {
        string Name { get; set; }
        int SetSystemValue2(double Value, int WhichConfigurations);
    }

    public partial class SwEntity
    {
        string Dimension.Name { get { return Name; } set { Name = value; } }
        int Dimension.SetSystemValue2(double Value, int WhichConfigurations) { this.Value = Value; return 0; }
    }

    public partial class SwDoc
    {
        /// <summary>The dimension "name@feature" when the feature exists, else null.</summary>
        public dynamic Parameter(string stringIn)
        {
            string[] parts = (stringIn ?? "").Split('@');
            SwFeature feat = parts.Length == 2 ? Features.Find(f => f.Name == parts[1]) : null;
            return feat == null ? null : new SwEntity { Doc = this, Sketch = feat, Name = parts[0] };
        }

        public void DeleteAllRelations() { }
        public bool SketchBoxSelect(double X1, double Y1, double Z1, double X2, double Y2, double Z2) { return CurrentSketch != null; }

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
            AddEntity("Rotate", BaseX, BaseY, BaseZ, AngleX, AngleY, AngleZ);
            return true;
        }

        /// <summary>A loft cut through the selected sketches; null when fewer than two are selected.</summary>
        public Feature InsertCutBlend(bool Closed, bool KeepTangency, bool ForceNonRational, double TessToleranceFactor, int StartMatchingType, int EndMatchingType, bool IsThinBody, double Thickness1, double Thickness2, int ThinType, bool UseFeatScope, bool UseAutoSelect)
        {
            string[] profiles = Selected.OfType<SwFeature>().Where(f => f.Type.EndsWith("ProfileFeature")).Select(f => f.Name).ToArray();
            return profiles.Length < 2 ? null : AddFeature("切除-放样", "CutBlend", profiles);
        }

        /// <summary>Embeds a file as an OLE object; null when the file is missing.</summary>
        public dynamic InsertObjectFromFile(string FilePath, bool CreateLink, double XPos, double YPos, double ZPos)
        {
            return File.Exists(FilePath) ? AddFeature("OLE对象", "OleItem", FilePath, XPos, YPos, ZPos) : null;
        }
    }
}
