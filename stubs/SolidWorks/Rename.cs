// Stand-in members for the batch rename (AsmNameChanged): the references a saved document
// holds, and replacing a reference in a closed saved document, as SolidWorks does on disk.
using System;
using System.Collections.Generic;
using System.IO;

namespace SolidWorks.Interop.sldworks
{
    public partial interface SldWorks
    {
        dynamic GetDocumentDependencies2(string Document, bool Traverseflag, bool Searchflag, bool AddReadOnlyInfo);
        bool ReplaceReferencedDocument(string ReferencingDocument, string ReferencedDocument, string NewReference);
    }

    public partial class SldWorksClass
    {
        /// <summary>File name and path of each component the saved document lists; null when it is missing.</summary>
        public dynamic GetDocumentDependencies2(string Document, bool Traverseflag, bool Searchflag, bool AddReadOnlyInfo)
        {
            if (!File.Exists(Document)) return null;
            List<string> pairs = new List<string>();
            foreach (string c in SwDoc.Load(this, Document).Components)
            {
                pairs.Add(Path.GetFileName(c));
                pairs.Add(c);
            }
            return pairs.ToArray();
        }

        /// <summary>
        /// Points the saved, closed referencing document at the new path instead of the old one and
        /// rewrites its file; false when it is open, missing or doesn't reference the old path.
        /// </summary>
        public bool ReplaceReferencedDocument(string ReferencingDocument, string ReferencedDocument, string NewReference)
        {
            if (Find(ReferencingDocument) != null || !File.Exists(ReferencingDocument)) return false;
            SwDoc doc = SwDoc.Load(this, ReferencingDocument);
            bool hit = false;
            for (int i = 0; i < doc.Components.Count; i++)
                if (string.Equals(doc.Components[i], ReferencedDocument, StringComparison.OrdinalIgnoreCase))
                {
                    doc.Components[i] = NewReference;
                    hit = true;
                }
            if (!hit) return false;
            doc.Write(ReferencingDocument);
            return true;
        }
    }
}
