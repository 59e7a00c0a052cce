namespace ScanModule.Config
{
    /// <summary>
    /// 公安读卡器设置:读卡程序写出的照片和信息文本
    /// </summary>
    public class frmGXConfig : ConfigDlg
    {
        public frmGXConfig()
            : base("公安读卡设置", new string[] { "ImgPath", "TxtPath" }, new string[] { "照片文件：", "信息文本文件：" })
        {
        }
    }
}
