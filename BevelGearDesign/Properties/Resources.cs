/*
 * Exposes the bevel gear design's form icon through a ResourceManager that is created on first
 * access and shared afterwards.
 */
using System.Drawing;
using System.Resources;

namespace BevelGearDesign.Properties
{
    /// <summary>
    /// The resources of the bevel gear design (Resources.resx).
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Built once, then returned on every later read.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("BevelGearDesign.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>The form's icon.</summary>
        internal static Icon mdico
        {
            // The cast throws if the resource named mdico is not an Icon.
            get { return (Icon)ResourceManager.GetObject("mdico"); }
        }
    }
}
