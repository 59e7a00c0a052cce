namespace FormMoudle.Properties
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
                    resourceMan = new ResourceManager("FormMoudle.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap close_a
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("close_a", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap close_b
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("close_b", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap close_c
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("close_c", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap mina
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("mina", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap minb
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("minb", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap minc
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("minc", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap 白色
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("白色", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ajax_loader
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ajax_loader", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap capiuccio_cup_copy
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("capiuccio_cup_copy", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap sure
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("sure", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap clearitem
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("clearitem", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap close
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("close", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap error
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("error", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap question
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("question", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap warning
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("warning", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap infomation
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("infomation", resourceCulture);
            }
        }
    }
}
