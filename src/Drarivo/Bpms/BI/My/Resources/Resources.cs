// The part's resources (the VB project's My.Resources), read from Resources.resx beside this file.
namespace Drarivo.Bpms.BI.My.Resources
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Drarivo.Bpms.BI.My.Resources.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>The template of a new dashboard document (.qvw).</summary>
        internal static byte[] Temp
        {
            get { return (byte[])ResourceManager.GetObject("Temp", resourceCulture); }
        }

        internal static System.Drawing.Bitmap address_book
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("address_book", resourceCulture); }
        }

        internal static System.Drawing.Bitmap adim
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("adim", resourceCulture); }
        }

        internal static System.Drawing.Bitmap back
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("back", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cancel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel", resourceCulture); }
        }

        internal static System.Drawing.Bitmap chart1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("chart1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap configure
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("configure", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database", resourceCulture); }
        }

        internal static System.Drawing.Bitmap delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap edit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap export
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("export", resourceCulture); }
        }

        internal static System.Drawing.Bitmap notepad1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("notepad1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pictures
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pictures", resourceCulture); }
        }

        internal static System.Drawing.Bitmap preferences
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("preferences", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print", resourceCulture); }
        }

        internal static System.Drawing.Bitmap save
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save", resourceCulture); }
        }

        internal static System.Drawing.Bitmap user
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user", resourceCulture); }
        }
    }
}
