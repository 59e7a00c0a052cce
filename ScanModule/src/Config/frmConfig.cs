namespace ScanModule.Config
{
    /// <summary>
    /// 证件扫描仪(识别核心idcarddll)设置
    /// </summary>
    public class frmConfig : ConfigDlg
    {
        public frmConfig()
            : base("扫描仪设置", new string[] { "FilePath", "ImgPath", "HeadPath" }, new string[] { "识别核心dll：", "证件图像文件：", "头像文件：" })
        {
        }
    }
}
