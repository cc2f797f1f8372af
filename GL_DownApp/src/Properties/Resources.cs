namespace GL_DownApp.Properties
{
    /// <summary>
    /// 图片资源（Resources.resx）
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Built on first use and then reused for every image lookup below.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // This check takes no lock, so two threads arriving together may each build a
                // manager, and the last assignment is kept.
                if (resourceMan == null)
                {
                    // The base name must match the namespace and name of the embedded
                    // Resources.resx, or none of the images below can be found.
                    resourceMan = new System.Resources.ResourceManager("GL_DownApp.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Ahead
        {
            // Names are matched case-sensitively against the resx entries; an unknown name gives
            // null from GetObject, and the cast then returns a null Bitmap.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Ahead"); }
        }

        internal static System.Drawing.Bitmap back
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("back"); }
        }

        internal static System.Drawing.Bitmap delTask
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delTask"); }
        }

        internal static System.Drawing.Bitmap goTask
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("goTask"); }
        }

        internal static System.Drawing.Bitmap index
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("index"); }
        }

        internal static System.Drawing.Bitmap openTask
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("openTask"); }
        }

        internal static System.Drawing.Bitmap Refresh
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Refresh"); }
        }

        internal static System.Drawing.Bitmap Search
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Search"); }
        }

        internal static System.Drawing.Bitmap stopTask
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("stopTask"); }
        }

        internal static System.Drawing.Bitmap task
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("task"); }
        }
    }
}
