namespace EFTFPX.Sending.Properties
{
    // The strongly typed resources of Resources.resx.
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("EFTFPX.Sending.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap document_find
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_find", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_view
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_view", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_out
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_out", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_refresh
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_refresh", resourceCulture); }
        }

        internal static System.Drawing.Bitmap exit24x24x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("exit24x24x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap selection_recycle
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("selection_recycle", resourceCulture); }
        }
    }
}
