/*
 * Gives typed access to the plug-in's images. One ResourceManager is created on the first read of
 * ResourceManager and then reused by every property. Each property looks up a resource whose key
 * matches the property's name and casts the result to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace AxisDesign.Properties
{
    /// <summary>The images of the plug-in, read from the manifest resource AxisDesign.Properties.Resources.</summary>
    internal class Resources
    {
        /// <summary>
        /// Stays null until ResourceManager is first read.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // This lazy creation means the assembly's resources are touched only when an image
                // is first needed.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("AxisDesign.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// A missing key gives null, while a resource that is not a bitmap throws
        /// InvalidCastException.
        /// </summary>
        internal static Bitmap file { get { return (Bitmap)ResourceManager.GetObject("file"); } }
        internal static Bitmap delete { get { return (Bitmap)ResourceManager.GetObject("delete"); } }
        internal static Bitmap delete2 { get { return (Bitmap)ResourceManager.GetObject("delete2"); } }
        internal static Bitmap Key { get { return (Bitmap)ResourceManager.GetObject("Key"); } }
        internal static Bitmap add { get { return (Bitmap)ResourceManager.GetObject("add"); } }
        internal static Bitmap backup_16x16 { get { return (Bitmap)ResourceManager.GetObject("backup_16x16"); } }
        internal static Bitmap restore_16x16 { get { return (Bitmap)ResourceManager.GetObject("restore_16x16"); } }
        internal static Bitmap refresh { get { return (Bitmap)ResourceManager.GetObject("refresh"); } }
        internal static Bitmap ok_16x16 { get { return (Bitmap)ResourceManager.GetObject("ok_16x16"); } }
        internal static Bitmap Excel { get { return (Bitmap)ResourceManager.GetObject("Excel"); } }
        internal static Bitmap Copy { get { return (Bitmap)ResourceManager.GetObject("Copy"); } }
    }
}
