// Stand-in for the SolidWorks drawing members (drawing views, drawing components, layers) and the
// assembly selection types the drawing colour service calls. A drawing shows a sheet view and then
// one view for each referenced model ("component" line); a view's components are the model's
// components, named "<file>-<n>", nested ones "<parent>/<file>-<n>". A layer is saved as
//   layer <name> <colour> <description> <drawing components on it, comma-separated>
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SolidWorks.Interop.sldworks
{
    public partial interface ModelDoc2
    {
        int GetType();
        LayerMgr IGetLayerManager();
    }

    public partial interface DrawingDoc
    {
        View IGetFirstView();
        dynamic GetFirstView();
        bool CreateLayer(string Name, string Desc, int Color, int Style, int Width, bool On);
    }

    public partial interface SelectionMgr
    {
        int GetSelectedObjectType3(int Index, int Mark);
    }

    public partial interface Component2
    {
        int IGetChildrenCount();
        dynamic GetChildren();
        string GetPathName();
    }

    public partial interface Entity
    {
        Component2 IGetComponent2();
    }

    public partial interface View
    {
        ModelDoc2 ReferencedDocument { get; }
        dynamic GetNextView();
        DrawingComponent RootDrawingComponent { get; }
    }

    public partial interface DrawingComponent
    {
        string Name { get; }
        string Layer { get; set; }
        int GetChildrenCount();
        dynamic GetChildren();
    }

    public partial interface LayerMgr
    {
        dynamic GetLayer(string Name);
        dynamic GetLayerList();
        bool DeleteLayer(string Name);
    }

    public partial interface ILayer
    {
        string Name { get; }
        int Color { get; set; }
        string Description { get; }
    }

    /// <summary>A view of a drawing: the sheet (no model) or a view of one referenced model.</summary>
    public partial class SwView : View
    {
        internal SwDoc Drawing;
        internal int Index;
        public ModelDoc2 ReferencedDocument { get { return Index == 0 ? null : Drawing.Model(Drawing.Components[Index - 1]); } }
        public dynamic GetNextView() { return Index < Drawing.Components.Count ? new SwView { Drawing = Drawing, Index = Index + 1 } : null; }
        public DrawingComponent RootDrawingComponent
        {
            get { SwDoc m = (SwDoc)ReferencedDocument; return m == null ? null : new SwDrawingComponent(Drawing, m, ""); }
        }
    }

    /// <summary>A component of a model as a drawing view shows it; its layer is kept by the drawing.</summary>
    public partial class SwDrawingComponent : DrawingComponent
    {
        private readonly SwDoc drawing;
        private readonly List<SwDrawingComponent> children = new List<SwDrawingComponent>();

        internal SwDrawingComponent(SwDoc drawing, SwDoc model, string name)
        {
            this.drawing = drawing;
            Name = name;
            var seen = new Dictionary<string, int>();
            foreach (string path in model == null ? new List<string>() : model.Components)
            {
                string file = System.IO.Path.GetFileNameWithoutExtension(path);
                seen[file] = seen.ContainsKey(file) ? seen[file] + 1 : 1;
                children.Add(new SwDrawingComponent(drawing, drawing.Model(path), (name == "" ? "" : name + "/") + file + "-" + seen[file]));
            }
        }

        public string Name { get; private set; }
        public int GetChildrenCount() { return children.Count; }
        public dynamic GetChildren() { return children.Cast<object>().ToArray(); }

        public string Layer
        {
            get { string[] l = drawing.Layers.Find(x => x.Length > 3 && x[3].Split(',').Contains(Name)); return l == null ? "" : l[0]; }
            set
            {
                foreach (string[] l in drawing.Layers.Where(x => x.Length > 3))
                    l[3] = string.Join(",", l[3].Split(',').Where(n => n != "" && n != Name));
                string[] layer = drawing.Layers.Find(x => x[0] == value && x.Length > 3);
                if (layer != null) layer[3] = layer[3] == "" ? Name : layer[3] + "," + Name;
            }
        }
    }

    public partial class SwLayer : ILayer
    {
        internal string[] Fields;
        public string Name { get { return Fields[0]; } }
        public int Color { get { return int.Parse(Fields[1]); } set { Fields[1] = value.ToString(); } }
        public string Description { get { return Fields.Length > 2 ? Fields[2] : ""; } }
    }

    public partial class SwDoc : LayerMgr
    {
        int ModelDoc2.GetType() { return Type; }
        public LayerMgr IGetLayerManager() { return this; }

        /// <summary>A referenced model: the open document of that path, else the saved file; null when missing.</summary>
        internal SwDoc Model(string path)
        {
            SwDoc doc = App.Docs.Find(d => string.Equals(d.GetPathName(), path, System.StringComparison.OrdinalIgnoreCase));
            return doc ?? (File.Exists(path) ? Load(App, path) : null);
        }

        public View IGetFirstView() { return Type == 3 ? new SwView { Drawing = this } : null; }
        public dynamic GetFirstView() { return IGetFirstView(); }

        public bool CreateLayer(string Name, string Desc, int Color, int Style, int Width, bool On)
        {
            if (Layers.Any(l => l[0] == Name)) return false;
            Layers.Add(new[] { Name, Color.ToString(), Desc, "" });
            Dirty = true;
            return true;
        }

        public dynamic GetLayer(string Name)
        {
            string[] l = Layers.Find(x => x[0] == Name);
            return l == null ? null : new SwLayer { Fields = l };
        }

        public dynamic GetLayerList() { return Layers.Select(l => l[0]).ToArray(); }
        public bool DeleteLayer(string Name) { Dirty = true; return Layers.RemoveAll(l => l[0] == Name) > 0; }

        /// <summary>The stand-in selects no faces or edges: an item selected is of no such type (0).</summary>
        public int GetSelectedObjectType3(int Index, int Mark) { return 0; }
    }
}
