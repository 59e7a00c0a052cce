namespace ScanModule
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 证件按钮图标(Resource.resx)
    /// </summary>
    internal class Resource
    {
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("ScanModule.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }

        private static Bitmap Get(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static Bitmap 护照 { get { return Get("护照"); } }
        internal static Bitmap 签证 { get { return Get("签证"); } }
        internal static Bitmap 东莞居住证 { get { return Get("东莞居住证"); } }
        internal static Bitmap 深圳居住证 { get { return Get("深圳居住证"); } }
        internal static Bitmap 广东居住证 { get { return Get("广东居住证"); } }
        internal static Bitmap 士兵证 { get { return Get("士兵证"); } }
        internal static Bitmap 军官证 { get { return Get("军官证"); } }
        internal static Bitmap 驾证 { get { return Get("驾证"); } }
        internal static Bitmap 行驶证 { get { return Get("行驶证"); } }
        internal static Bitmap 回乡证 { get { return Get("回乡证"); } }
        internal static Bitmap 二代临 { get { return Get("二代临"); } }
        internal static Bitmap 二代背 { get { return Get("二代背"); } }
        internal static Bitmap 二代身份 { get { return Get("二代身份"); } }
        internal static Bitmap 一代身份 { get { return Get("一代身份"); } }
    }
}
