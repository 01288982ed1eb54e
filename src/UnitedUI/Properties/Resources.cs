/*
 * Loads the Graph bitmap from the resources named TSM16.Properties.Resources in this assembly,
 * through one ResourceManager that all reads share.
 */
using System.Drawing;
using System.Resources;

namespace TSM16.Properties
{
    /// <summary>
    /// The program's shared images, from Properties\Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager s_resourceMan = new ResourceManager("TSM16.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap Graph
        {
            get { return (Bitmap)s_resourceMan.GetObject("Graph"); }
        }
    }
}
