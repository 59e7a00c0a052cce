namespace HotelControls.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("HotelControls.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap go_down_black
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("go_down_black", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap go_left
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("go_left", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap go_right
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("go_right", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap groupup
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("groupup", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap groupdown
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("groupdown", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap mselect
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("mselect", resourceCulture);
            }
        }
    }
}
