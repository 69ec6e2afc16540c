// The strongly typed access to Properties/Resources.resx (blank placeholder images).
using System.Drawing;
using System.Resources;

namespace AsmNameChanged.Properties
{
    internal class Resources
    {
        /// <summary>
        /// Holds one manager shared by every image property.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only on the first access and reused afterwards; its base
                // name must match the embedded resource name, or lookups fail.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("AsmNameChanged.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// GetObject returns null for a name it cannot find, and the cast then passes null through;
        /// a resource of another type throws InvalidCastException.
        /// </summary>
        private static Bitmap Get(string name) { return (Bitmap)ResourceManager.GetObject(name); }

        /// <summary>
        /// Each property passes its own name as the resource key.
        /// </summary>
        internal static Bitmap dwg { get { return Get("dwg"); } }
        internal static Bitmap assem { get { return Get("assem"); } }
        internal static Bitmap part { get { return Get("part"); } }
        internal static Bitmap sworks { get { return Get("sworks"); } }
        internal static Bitmap flie { get { return Get("flie"); } }
        internal static Bitmap folder { get { return Get("folder"); } }
        internal static Bitmap setting { get { return Get("setting"); } }
        internal static Bitmap Video_32px { get { return Get("Video_32px"); } }
        internal static Bitmap about { get { return Get("about"); } }
    }
}
