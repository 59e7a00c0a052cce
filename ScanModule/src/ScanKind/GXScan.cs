/*
 * Fills ScanInfo from a text file and an optional photo written by a separate card reader. Both
 * paths are read from the iniSection section of the INI file at configpath each time a scan runs.
 * InitDevice only checks that TxtPath is set, and ShowWin runs the shared scan window with this
 * instance attached.
 */
using System;
using System.IO;
using Utils;

namespace ScanModule.ScanKind
{
    /// <summary>
    /// 公安测试类,简易版
    /// </summary>
    public class GXScan : ScanBase
    {
        public override bool ScanCard(CardType.TCard ctype)
        {
            /*
            扫描信息直接读取配置的TXT文档内容进行读取。
            各行依次为：姓名、性别、民族、出生日期、住址、证件号码，格式为"名称:值"。
            */

                IniHelper _iniHelper = new IniHelper(configpath);
            
                string imgPath = _iniHelper.ReadValue(iniSection, "ImgPath");
                string textPath = _iniHelper.ReadValue(iniSection, "TxtPath");

            try
            {
                //验证文件是否存在
                if(File.Exists(textPath))
                {
                    // Read with the platform's default encoding, so the text file must be written
                    // in that encoding.
                    var txtLine = File.ReadAllLines(textPath,System.Text.Encoding.Default);

                    if (txtLine.Length > 0)
                    {
                        // Replaces any earlier result; when the text file is missing or empty, the
                        // previous ScanInfo is kept.
                        ScanInfo = new TScanInfo();

                        // Each value is the text between the first and second colon, e.g.
                        // "Name:Zhang" gives "Zhang". A line with no colon, or fewer than six
                        // lines, throws and makes ScanCard return false.
                        ScanInfo.GuestName = txtLine[0].Split(':')[1];
                        ScanInfo.Birthday = Utils.ParamUtil.ToDateTime(txtLine[3].Split(':')[1]);
                        ScanInfo.CardNo = txtLine[5].Split(':')[1];
                        ScanInfo.Nation = txtLine[2].Split(':')[1];
                        ScanInfo.Adress = txtLine[4].Split(':')[1];
                        // Any value other than 男 becomes 2.
                        ScanInfo.Sex = txtLine[1].Split(':')[1]=="男"?1:2;
                        
                    }
                }
                //取图片
                if (File.Exists(imgPath))
                    ScanInfo.HeadImg = StreamCls.ImageToByte(imgPath);
            }
            catch
            {
                return false;
            }

            return true;
            
        }
        public override void ShowConfig()
        {
            using (Config.frmGXConfig frm = new Config.frmGXConfig())
            {
                frm.ShowDialog();
            }
        }
        public override void ShowWin()
        {
            using (Win.frmScan frm = new Win.frmScan())
            {
                // The form gets this scanner through its scan field before it opens as a modal
                // window.
                frm.scan = this;
                frm.ShowDialog();
            }
        }
        public override bool InitDevice()
        {
            // 读卡程序写出的信息文本须已配置
            if (string.IsNullOrEmpty(new IniHelper(configpath).ReadValue(iniSection, "TxtPath")))
            {
                LastError = "未配置公安读卡文件路径！";
                return false;
            }
            return true;
        }
    }
}
