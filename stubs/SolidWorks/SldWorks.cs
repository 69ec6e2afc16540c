// Stand-in for the SolidWorks interop assembly (SolidWorks.Interop.sldworks): SolidWorks is a
// CAD host that can't run here. It declares only the names and members the program calls. The
// stand-in application keeps its documents in memory and saves them as plain text (SwDoc.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
    [ComImport, Guid("83A33D31-27C5-11CE-BFD4-00400513BB57"), CoClass(typeof(SldWorksClass))]
    public partial interface SldWorks
    {
        dynamic ActiveDoc { get; }
        bool Visible { get; set; }
        string RevisionNumber();
        string GetCurrentLanguage();
        ModelDoc2 OpenDoc6(string FileName, int Type, int Options, string Configuration, ref int Errors, ref int Warnings);
        dynamic NewDocument(string TemplateName, int PaperSize, double Width, double Height);
        dynamic ActivateDoc(string Name);
        dynamic ActivateDoc3(string Name, bool UseUserPreferences, int Option, ref int Errors);
        void CloseDoc(string Name);
        bool CloseAllDocuments(bool IncludeUnsaved);
        dynamic GetDocuments();
        bool SetUserPreferenceToggle(int UserPreferenceValue, bool OnFlag);
        bool GetUserPreferenceToggle(int UserPreferenceValue);
    }

    /// <summary>
    /// The stand-in application: a list of open documents, the active one, and its preferences.
    /// It models no solid and draws nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public partial class SldWorksClass : SldWorks
    {
        internal readonly List<SwDoc> Docs = new List<SwDoc>();
        private SwDoc active;
        private readonly Dictionary<int, bool> toggles = new Dictionary<int, bool>();

        public dynamic ActiveDoc { get { return active; } }
        public bool Visible { get; set; }
        public string RevisionNumber() { return "26.0.0"; }
        public string GetCurrentLanguage() { return "chinese-simplified"; }

        private SwDoc Find(string name)
        {
            return Docs.Find(d => string.Equals(d.GetPathName(), name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(d.GetTitle(), name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Path.GetFileName(d.GetPathName()), name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Opens a saved document (or returns it when open); null with Errors = 2 when the file is missing.</summary>
        public ModelDoc2 OpenDoc6(string FileName, int Type, int Options, string Configuration, ref int Errors, ref int Warnings)
        {
            SwDoc doc = Find(FileName);
            if (doc == null)
            {
                if (!File.Exists(FileName)) { Errors = 2; return null; }
                doc = SwDoc.Load(this, FileName);
                Docs.Add(doc);
            }
            if (!string.IsNullOrEmpty(Configuration) && doc.Configs.Contains(Configuration))
                doc.ActiveConfig = Configuration;
            active = doc;
            return doc;
        }

        /// <summary>A new unsaved document with the template's contents; null when the template file does not exist.</summary>
        public dynamic NewDocument(string TemplateName, int PaperSize, double Width, double Height)
        {
            if (!File.Exists(TemplateName)) return null;
            SwDoc doc = SwDoc.Load(this, TemplateName);
            doc.Path = "";
            doc.Title = (doc.Type == 3 ? "工程图" : doc.Type == 2 ? "装配体" : "零件") + (Docs.Count + 1);
            Docs.Add(doc);
            active = doc;
            return doc;
        }

        public dynamic ActivateDoc(string Name)
        {
            SwDoc doc = Find(Name);
            if (doc != null) active = doc;
            return doc;
        }

        public dynamic ActivateDoc3(string Name, bool UseUserPreferences, int Option, ref int Errors)
        {
            SwDoc doc = ActivateDoc(Name);
            if (doc == null) Errors = 1;
            return doc;
        }

        public void CloseDoc(string Name)
        {
            SwDoc doc = Find(Name);
            Docs.Remove(doc);
            if (active == doc) active = Docs.Count > 0 ? Docs[Docs.Count - 1] : null;
        }

        public bool CloseAllDocuments(bool IncludeUnsaved)
        {
            Docs.RemoveAll(d => IncludeUnsaved || !d.GetSaveFlag());
            active = Docs.Count > 0 ? Docs[Docs.Count - 1] : null;
            return Docs.Count == 0;
        }

        public dynamic GetDocuments() { return Docs.ToArray(); }

        public bool SetUserPreferenceToggle(int UserPreferenceValue, bool OnFlag)
        {
            toggles[UserPreferenceValue] = OnFlag;
            return true;
        }

        public bool GetUserPreferenceToggle(int UserPreferenceValue)
        {
            bool on;
            return toggles.TryGetValue(UserPreferenceValue, out on) && on;
        }
    }
}
