// Stand-in for SolidWorks documents (part, assembly, drawing) and their managers. A document is
// kept in memory and saved as plain UTF-8 text, one item a line, fields separated by tabs:
//   type        part | assembly | drawing
//   component   <path of a referenced document>                  (assemblies and drawings)
//   property    <name> <value>                                   (file custom property)
//   config      <name>                                           (configurations, the first is active)
//   cproperty   <configuration> <name> <value>                   (configuration custom property)
//   layer       <name> <colour> [...]                            (drawings; Drawing.cs)
//   feature     <name> <type> <values passed>                    (features in creation order)
//   entity      <sketch name> <kind> <values passed>             (sketch entities)
// Every document starts with the default planes 前视基准面, 上视基准面, 右视基准面 and 原点.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace SolidWorks.Interop.sldworks
{
    public partial interface ModelDoc2
    {
        string GetPathName();
        string GetTitle();
        bool SetTitle2(string NewTitle);
        void Save();
        ModelDocExtension Extension { get; }
        ConfigurationManager ConfigurationManager { get; }
        dynamic SelectionManager { get; }
        SketchManager SketchManager { get; }
        FeatureManager FeatureManager { get; }
        dynamic GetConfigurationNames();
        dynamic FirstFeature();
        void ClearSelection2(bool All);
        bool EditRebuild3();
        void EditSketch();
        void InsertSketch();
    }

    public partial interface PartDoc { }
    public partial interface AssemblyDoc { }
    public partial interface DrawingDoc { }
    public partial interface SketchManager { }
    public partial interface FeatureManager { }

    public partial interface ModelDocExtension
    {
        bool SelectByID2(string Name, string Type, double X, double Y, double Z, bool Append, int Mark, Callout Callout, int SelectOption);
        CustomPropertyManager get_CustomPropertyManager(string ConfigName);
    }

    public partial interface Callout { }

    public partial interface ConfigurationManager
    {
        Configuration ActiveConfiguration { get; }
    }

    public partial interface Configuration
    {
        string Name { get; set; }
    }

    public partial interface CustomPropertyManager
    {
        int Add2(string FieldName, int FieldType, string FieldValue);
        int Delete(string FieldName);
        string Get(string FieldName);
        dynamic GetNames();
    }

    public partial interface Feature
    {
        string Name { get; set; }
        string GetTypeName2();
        dynamic GetNextFeature();
        dynamic GetFirstSubFeature();
        dynamic GetNextSubFeature();
        bool Select2(bool Append, int Mark);
    }

    public partial interface SelectionMgr
    {
        dynamic GetSelectedObject5(int Index);
        dynamic GetSelectedObject6(int Index, int Mark);
        int GetSelectedObjectCount();
    }

    /// <summary>A feature, or a sketch with its entities, as the code created it.</summary>
    public partial class SwFeature : Feature
    {
        internal SwDoc Doc;
        internal string Type;
        internal string Values;
        internal readonly List<string> Entities = new List<string>();
        public string Name { get; set; }
        public string GetTypeName2() { return Type; }
        public dynamic GetNextFeature()
        {
            int i = Doc.Features.IndexOf(this) + 1;
            return i < Doc.Features.Count ? Doc.Features[i] : null;
        }
        /// <summary>
        /// Gives null even for an extrusion or cut, unlike SolidWorks, where the sketch a feature
        /// consumed is its first subfeature.
        /// </summary>
        public dynamic GetFirstSubFeature() { return null; }
        public dynamic GetNextSubFeature() { return null; }
        public bool Select2(bool Append, int Mark) { Doc.Select(this, Append); return true; }
    }

    /// <summary>The custom properties of the file ("") or of one configuration.</summary>
    public partial class SwProperties : CustomPropertyManager
    {
        internal readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
        public int Add2(string FieldName, int FieldType, string FieldValue)
        {
            if (Items.Any(p => p.Key == FieldName)) return 0;
            Items.Add(new KeyValuePair<string, string>(FieldName, FieldValue));
            return 1;
        }
        public int Delete(string FieldName) { return Items.RemoveAll(p => p.Key == FieldName) > 0 ? 0 : 1; }
        public string Get(string FieldName) { return Items.Where(p => p.Key == FieldName).Select(p => p.Value).FirstOrDefault() ?? ""; }
        public dynamic GetNames() { return Items.Count == 0 ? null : Items.Select(p => p.Key).ToArray(); }
    }

    public partial class SwConfiguration : Configuration
    {
        public string Name { get; set; }
    }

    /// <summary>One document of the stand-in: part, assembly or drawing, with all its managers.</summary>
    public partial class SwDoc : ModelDoc2, PartDoc, AssemblyDoc, DrawingDoc, ModelDocExtension,
        ConfigurationManager, SelectionMgr, SketchManager, FeatureManager
    {
        internal readonly SldWorksClass App;
        internal int Type;
        internal string Path = "";
        internal string Title = "";
        internal bool Dirty;
        internal readonly List<string> Components = new List<string>();
        internal readonly SwProperties FileProps = new SwProperties();
        internal readonly List<string> Configs = new List<string> { "默认" };
        internal readonly Dictionary<string, SwProperties> ConfigProps = new Dictionary<string, SwProperties>();
        internal readonly List<string[]> Layers = new List<string[]>();
        internal readonly List<SwFeature> Features = new List<SwFeature>();
        internal readonly List<object> Selected = new List<object>();
        internal SwFeature CurrentSketch;
        internal string ActiveConfig;

        internal static readonly string[] DefaultPlanes = { "前视基准面", "上视基准面", "右视基准面" };
        private static readonly string[] TypeNames = { "none", "part", "assembly", "drawing" };

        internal SwDoc(SldWorksClass app, int type)
        {
            App = app;
            Type = type;
            foreach (string plane in DefaultPlanes)
                Features.Add(new SwFeature { Doc = this, Name = plane, Type = "RefPlane", Values = "" });
            Features.Add(new SwFeature { Doc = this, Name = "原点", Type = "OriginProfileFeature", Values = "" });
        }

        /// <summary>The document type of a file name: .SLDPRT/.PRTDOT part, .SLDASM/.ASMDOT assembly, .SLDDRW/.DRWDOT drawing.</summary>
        internal static int TypeOf(string file)
        {
            string ext = System.IO.Path.GetExtension(file ?? "").ToUpperInvariant();
            return ext == ".SLDASM" || ext == ".ASMDOT" ? 2 : ext == ".SLDDRW" || ext == ".DRWDOT" ? 3 : 1;
        }

        internal static SwDoc Load(SldWorksClass app, string file)
        {
            SwDoc doc = new SwDoc(app, TypeOf(file)) { Path = file, Title = System.IO.Path.GetFileName(file) };
            doc.Features.RemoveAll(f => true);
            doc.Configs.Clear();
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                switch (f[0])
                {
                    case "type": doc.Type = Array.IndexOf(TypeNames, f[1]); break;
                    case "component": doc.Components.Add(f[1]); break;
                    case "property": doc.FileProps.Add2(f[1], 30, f[2]); break;
                    case "config": doc.Configs.Add(f[1]); break;
                    case "cproperty": doc.PropsOf(f[1]).Add2(f[2], 30, f[3]); break;
                    case "layer": doc.Layers.Add(f.Skip(1).ToArray()); break;
                    case "feature": doc.Features.Add(new SwFeature { Doc = doc, Name = f[1], Type = f[2], Values = f.Length > 3 ? f[3] : "" }); break;
                    case "entity": doc.Features.Find(x => x.Name == f[1]).Entities.Add(f[2] + "\t" + f[3]); break;
                }
            }
            if (doc.Configs.Count == 0) doc.Configs.Add("默认");
            return doc;
        }

        /// <summary>Writes the document to a file in the text format above.</summary>
        internal void Write(string file)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("type\t" + TypeNames[Type] + "\n");
            foreach (string c in Components) sb.Append("component\t" + c + "\n");
            foreach (var p in FileProps.Items) sb.Append("property\t" + p.Key + "\t" + p.Value + "\n");
            foreach (string c in Configs) sb.Append("config\t" + c + "\n");
            foreach (var cp in ConfigProps)
                foreach (var p in cp.Value.Items) sb.Append("cproperty\t" + cp.Key + "\t" + p.Key + "\t" + p.Value + "\n");
            foreach (string[] l in Layers) sb.Append("layer\t" + string.Join("\t", l) + "\n");
            foreach (SwFeature f in Features) sb.Append("feature\t" + f.Name + "\t" + f.Type + "\t" + f.Values + "\n");
            foreach (SwFeature f in Features)
                foreach (string e in f.Entities) sb.Append("entity\t" + f.Name + "\t" + e + "\n");
            File.WriteAllText(file, sb.ToString(), new UTF8Encoding(false));
        }

        internal SwProperties PropsOf(string config)
        {
            if (string.IsNullOrEmpty(config)) return FileProps;
            SwProperties p;
            if (!ConfigProps.TryGetValue(config, out p)) ConfigProps[config] = p = new SwProperties();
            return p;
        }

        /// <summary>The values passed to a call, as text (invariant culture).</summary>
        internal static string Text(params object[] values)
        {
            return string.Join(",", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        /// <summary>Adds a feature with its default name: the base name and the next free number.</summary>
        internal SwFeature AddFeature(string baseName, string type, params object[] values)
        {
            int n = 1;
            while (Features.Any(f => f.Name == baseName + n)) n++;
            SwFeature feat = new SwFeature { Doc = this, Name = baseName + n, Type = type, Values = Text(values) };
            Features.Add(feat);
            Dirty = true;
            return feat;
        }

        /// <summary>Adds an entity to the open sketch.</summary>
        internal void AddEntity(string kind, params object[] values)
        {
            if (CurrentSketch == null) InsertSketch();
            CurrentSketch.Entities.Add(kind + "\t" + Text(values));
        }

        internal void Select(object item, bool append)
        {
            if (!append) Selected.Clear();
            Selected.Add(item);
        }

        public string GetPathName() { return Path; }
        public string GetTitle() { return Title; }
        /// <summary>
        /// Renames any document and returns true, while SolidWorks changes the title only of a new
        /// document that has not been saved.
        /// </summary>
        public bool SetTitle2(string NewTitle) { Title = NewTitle; return true; }
        public bool GetSaveFlag() { return Dirty; }

        public void Save()
        {
            if (Path == "") return;
            Write(Path);
            Dirty = false;
        }

        /// <summary>Saves under another name, which becomes the document's path.</summary>
        public void SaveAs(string NewName)
        {
            Path = NewName;
            Title = System.IO.Path.GetFileName(NewName);
            Save();
        }

        public ModelDocExtension Extension { get { return this; } }
        public ConfigurationManager ConfigurationManager { get { return this; } }
        public dynamic SelectionManager { get { return this; } }
        public SketchManager SketchManager { get { return this; } }
        public FeatureManager FeatureManager { get { return this; } }
        public dynamic GetConfigurationNames() { return Configs.ToArray(); }
        /// <summary>
        /// Starts with 前视基准面 here, or with the first saved feature, while SolidWorks lists its
        /// folder features, such as history and annotations, before the planes.
        /// </summary>
        public dynamic FirstFeature() { return Features.Count > 0 ? Features[0] : null; }
        public void ClearSelection2(bool All) { Selected.Clear(); }
        /// <summary>
        /// Returns true without rebuilding anything, unlike SolidWorks, which rebuilds the model;
        /// no geometry exists here to rebuild.
        /// </summary>
        public bool EditRebuild3() { return true; }
        public void EditSketch() { CurrentSketch = Selected.OfType<SwFeature>().LastOrDefault(f => f.Type == "ProfileFeature"); }

        /// <summary>Opens a new sketch on the selection, or closes the open one.</summary>
        public void InsertSketch()
        {
            if (CurrentSketch != null) { CurrentSketch = null; return; }
            CurrentSketch = AddFeature("草图", "ProfileFeature", Selected.OfType<SwFeature>().Select(f => f.Name).FirstOrDefault() ?? "");
        }

        /// <summary>
        /// A fresh object comes back on each call, so setting Name on it renames no configuration,
        /// unlike SolidWorks, where setting Configuration.Name renames the configuration.
        /// </summary>
        public Configuration ActiveConfiguration { get { return new SwConfiguration { Name = ActiveConfig ?? Configs[0] }; } }

        /// <summary>Selects a feature or sketch by its name; false when there is none of that name.</summary>
        public bool SelectByID2(string Name, string Type, double X, double Y, double Z, bool Append, int Mark, Callout Callout, int SelectOption)
        {
            // Only the name counts here, and text after @ is dropped. Type, X, Y, Z, Mark and
            // Callout are ignored, so an empty name selects nothing, where SolidWorks would select
            // at the given coordinates.
            string name = (Name ?? "").Split('@')[0];
            SwFeature feat = Features.Find(f => f.Name == name);
            if (feat == null) return SelectEntity(name, Append);
            Select(feat, Append);
            return true;
        }

        public CustomPropertyManager get_CustomPropertyManager(string ConfigName) { return PropsOf(ConfigName); }

        public dynamic GetSelectedObject5(int Index) { return Index >= 1 && Index <= Selected.Count ? Selected[Index - 1] : null; }
        /// <summary>
        /// Mark is ignored, so this gives the Index-th object of the whole selection, unlike
        /// SolidWorks, which counts only the objects selected with that mark.
        /// </summary>
        public dynamic GetSelectedObject6(int Index, int Mark) { return GetSelectedObject5(Index); }
        public int GetSelectedObjectCount() { return Selected.Count; }
    }
}
