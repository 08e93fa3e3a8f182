namespace SelvaTec.Properties
{
    /// <summary>
    /// The part's images (Resources.resx beside this file): the arrows the coding trees draw
    /// before each node.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on first use and then reused by every image property.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("SelvaTec.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Each name must match its entry in Resources.resx exactly, including the "Yelow"
        /// spelling; a missing entry makes GetObject return null, and the getter passes that null
        /// on.
        /// </summary>
        internal static System.Drawing.Bitmap Arrow_Right_Green
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_Right_Green"); }
        }

        internal static System.Drawing.Bitmap Arrow_Down_Green
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_Down_Green"); }
        }

        internal static System.Drawing.Bitmap Arrow_Right_Red
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_Right_Red"); }
        }

        internal static System.Drawing.Bitmap Arrow_Down_Red
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_Down_Red"); }
        }

        internal static System.Drawing.Bitmap Arrow_Right_Blue
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_Right_Blue"); }
        }

        internal static System.Drawing.Bitmap Arrow_Down_Blue
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_Down_Blue"); }
        }

        internal static System.Drawing.Bitmap Arrow_Right_Yelow
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_Right_Yelow"); }
        }

        internal static System.Drawing.Bitmap Arrow_Down_Yelow
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_Down_Yelow"); }
        }
    }
}
