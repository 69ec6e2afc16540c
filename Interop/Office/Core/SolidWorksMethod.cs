using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace Interop.Office.Core
{
    /// <summary>
    /// Helpers on SolidWorks documents.
    /// </summary>
    internal class SolidWorksMethod
    {
        /// <summary>Writes a custom property of the document, replacing one of the same name.</summary>
        internal bool SetAtrByModel(string name, string value, ModelDoc2 doc)
        {
            CustomPropertyManager props = doc.Extension.get_CustomPropertyManager("");
            props.Delete(name);
            return props.Add2(name, (int)swCustomInfoType_e.swCustomInfoText, value) == 1;
        }
    }
}
