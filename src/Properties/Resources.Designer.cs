namespace ZenriVia.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ZenriVia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap cart_black_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cart_black_16"); }
        }

        internal static global::System.Drawing.Bitmap cart_grenn_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cart_grenn_16"); }
        }

        internal static global::System.Drawing.Bitmap cart_red_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cart_red_16"); }
        }

        internal static global::System.Drawing.Bitmap carro01
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("carro01"); }
        }

        internal static global::System.Drawing.Bitmap carro02
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("carro02"); }
        }

        internal static global::System.Drawing.Bitmap carro03
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("carro03"); }
        }
    }
}
