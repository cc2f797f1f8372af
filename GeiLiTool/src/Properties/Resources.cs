namespace GeiLiTool.Properties
{
    /// <summary>
    /// 图片资源（Resources.resx）
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on first use and reused for every later lookup.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded resource name. After renaming the
                    // namespace or class, lookups throw MissingManifestResourceException.
                    resourceMan = new System.Resources.ResourceManager("GeiLiTool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The @ only escapes the identifier; the resource key stays "set".
        /// </summary>
        internal static System.Drawing.Bitmap @set
        {
            // GetObject returns null for an unknown key, so a renamed resource gives a null image
            // rather than an error. A key holding a non-bitmap throws on the cast.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("set"); }
        }

        internal static System.Drawing.Bitmap JianCe_bu_img
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("JianCe_bu_img"); }
        }

        internal static System.Drawing.Bitmap JianCe_bu_img_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("JianCe_bu_img_hover"); }
        }

        /// <summary>
        /// ToolMain swaps hover images in pairs: faq and ManageApped, down and down_bu_img_hover,
        /// JianCe_bu_img and JianCe_bu_img_hover, set1 and set_bu_img_hover.
        /// </summary>
        internal static System.Drawing.Bitmap ManageApped
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ManageApped"); }
        }

        internal static System.Drawing.Bitmap bu_gb_Close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bu_gb_Close"); }
        }

        internal static System.Drawing.Bitmap bu_gb_ret
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bu_gb_ret"); }
        }

        internal static System.Drawing.Bitmap bu_gb_start
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bu_gb_start"); }
        }

        internal static System.Drawing.Bitmap butt_bg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("butt_bg"); }
        }

        internal static System.Drawing.Bitmap close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close"); }
        }

        internal static System.Drawing.Bitmap closeForm
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("closeForm"); }
        }

        internal static System.Drawing.Bitmap close_ed
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close_ed"); }
        }

        /// <summary>
        /// Status lights: deng_yes_24 for running, deng_24 for background, deng_no_24 for not
        /// started.
        /// </summary>
        internal static System.Drawing.Bitmap deng_24
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deng_24"); }
        }

        internal static System.Drawing.Bitmap deng_no_24
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deng_no_24"); }
        }

        internal static System.Drawing.Bitmap deng_yes_24
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deng_yes_24"); }
        }

        internal static System.Drawing.Bitmap down
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("down"); }
        }

        internal static System.Drawing.Bitmap down_bu_img_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("down_bu_img_hover"); }
        }

        internal static System.Drawing.Bitmap faq
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("faq"); }
        }

        internal static System.Drawing.Bitmap help
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help"); }
        }

        internal static System.Drawing.Bitmap install_24
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("install_24"); }
        }

        internal static System.Drawing.Bitmap main_bg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("main_bg"); }
        }

        internal static System.Drawing.Bitmap min
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("min"); }
        }

        /// <summary>
        /// Hover background for the help, mini-window, settings and minimize buttons; the close
        /// button uses close_ed instead.
        /// </summary>
        internal static System.Drawing.Bitmap min_ed
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("min_ed"); }
        }

        internal static System.Drawing.Bitmap set1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("set1"); }
        }

        internal static System.Drawing.Bitmap set_bu_img_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("set_bu_img_hover"); }
        }

        internal static System.Drawing.Bitmap task
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("task"); }
        }
    }
}
