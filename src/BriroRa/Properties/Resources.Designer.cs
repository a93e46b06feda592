namespace BriroRa.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("BriroRa.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap drives
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("drives"); }
        }

        internal static global::System.Drawing.Icon info
        {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("info"); }
        }

        internal static global::System.Drawing.Icon Life
        {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("Life"); }
        }

        internal static global::System.Drawing.Bitmap mcafee
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mcafee"); }
        }
    }
}
