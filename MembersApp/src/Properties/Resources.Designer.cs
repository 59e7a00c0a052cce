namespace MembersApp.Properties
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
                    resourceMan = new ResourceManager("MembersApp.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap add
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("add", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap close
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("close", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap credit_card
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("credit_card", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap edit_delete
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("edit_delete", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap key_blue
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("key_blue", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap mail_new
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("mail_new", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap old_edit_find
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("old_edit_find", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap save
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("save", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap select
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("select", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap sure
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("sure", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap transfer_right_left
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("transfer_right_left", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap webcamreceive
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("webcamreceive", resourceCulture);
            }
        }
    }
}
