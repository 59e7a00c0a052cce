namespace SomeControls.Properties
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
                    resourceMan = new ResourceManager("SomeControls.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap DND
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("DND", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Clear
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Clear", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap question
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("question", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ShouY
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ShouY", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap btnB
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("btnB", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap btnC
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("btnC", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap RdbChecked
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("RdbChecked", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap RdbUnChecked
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("RdbUnChecked", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ChkChecked
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ChkChecked", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ChkUnChecked
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ChkUnChecked", resourceCulture);
            }
        }
    }
}
