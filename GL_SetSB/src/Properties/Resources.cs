namespace GL_SetSB.Properties
{
    /// <summary>
    /// 图片资源（Resources.resx）
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on first access and then reused by every bitmap property below.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded resource name; otherwise GetObject
                    // throws MissingManifestResourceException.
                    resourceMan = new System.Resources.ResourceManager("GL_SetSB.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap add
        {
            // GetObject returns null for a key missing from an existing resource set, so a renamed
            // image gives a null Bitmap rather than an exception.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add"); }
        }

        internal static System.Drawing.Bitmap cl_bg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cl_bg"); }
        }

        internal static System.Drawing.Bitmap daoru
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daoru"); }
        }

        internal static System.Drawing.Bitmap fenbian
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fenbian"); }
        }

        internal static System.Drawing.Bitmap folder
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder"); }
        }

        internal static System.Drawing.Bitmap guanlian
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("guanlian"); }
        }

        internal static System.Drawing.Bitmap iemi
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("iemi"); }
        }

        internal static System.Drawing.Bitmap log
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("log"); }
        }

        internal static System.Drawing.Bitmap meichun
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("meichun"); }
        }

        internal static System.Drawing.Bitmap root
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("root"); }
        }

        internal static System.Drawing.Bitmap sd
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sd"); }
        }

        internal static System.Drawing.Bitmap sdyidong
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sdyidong"); }
        }

        internal static System.Drawing.Bitmap xiezai
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("xiezai"); }
        }
    }
}
