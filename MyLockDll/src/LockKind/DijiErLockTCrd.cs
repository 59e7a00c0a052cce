/*
 * Drives a low-frequency T-card lock through the IssueTCrd COM wrapper, creating a fresh
 * DigiCardClass for each read, write or cancel and releasing the reference afterwards. The
 * constructor reads the port, RegID and DBPath from this lock's INI section, though only the port
 * is passed to the SDK. WriteLockCard checks that the lock number has the form building-floor-room
 * before it writes, and records the card number in ReadInfo. Negative SDK codes become readable
 * text through GetErrstr. CancelLockCard first reads the card and then overwrites it with an
 * expiry of the current minute.
 */
using System;
using System.Windows.Forms;
using Utils;

using TCrdCSDK = IssueTCrd;

namespace MyLockDll.LockKind
{
    /// <summary>
    /// 低频二代锁T卡类
    /// </summary>
    public class DijiErLockTCrd:LockBaseClass
    {
        /// <summary>
        /// Int16 because the SDK's ReadCard and WriteCard take the port as a short.
        /// </summary>
        private Int16 _Port;
        private string _RegID;
        private string _DBPath;
        public LockData _LockData;

        /// <summary>
        /// 构造方法
        /// </summary>
        public DijiErLockTCrd(LockData LockData)
        {
            try
            {
                this.iniSection = "DijiErLockTCrd";//ini文件名
                this._LockData = LockData;//物理卡对象

                //获取设置属性
                GetLockStp();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        ///  获取配置文件信息
        /// </summary>
        private void GetLockStp()
        {
            // Unlike the radio-frequency lock, an empty or non-numeric Port makes Convert.ToInt16
            // throw, and that exception is rethrown and fails the constructor.
            IniHelper iniH = new IniHelper(configpath);
            if (iniH.ExistINIFile())
            {
                try
                {
                    _Port = Convert.ToInt16(iniH.ReadValue(iniSection, "Port"));
                    _RegID = iniH.ReadValue(iniSection, "RegID");
                    _DBPath = iniH.ReadValue(iniSection, "DBPath");                 
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    iniH = null;
                }
            }
            else
            {
                this.LastError = configpath + Environment.NewLine + "文件不存在！";
            }
        }
        /// <summary>
        /// 获取错误信息
        /// </summary>
        /// <param name="errid"></param>
        /// <returns></returns>
        private string GetErrstr(int errid)
        {
            // Maps the SDK's negative result codes to Chinese text, and some codes share a message
            // (-300 and -310, -820 and -830). For example, -700 yields "错误号;-700 错误内容：不是宾客卡".
            string errstr = "";
            switch (errid)
            {
                case -1:
                    errstr = "接口注册失败";
                    break;
                case -99:
                    errstr = "端口错误";
                    break;
                case -128:
                    errstr = "读卡错误";
                    break;
                case -129:
                    errstr = "写卡错误";
                    break;
                case -201:
                    errstr = "发卡系统未用特别卡激活";
                    break;
                case -202:
                    errstr = "16位注册号输入错误，请再次核对。";
                    break;
                case -203:
                    errstr = "16位注册号错误，请将特别卡编号和接口所在目录下Setting.ini 文件发给供应商核实。";
                    break;
                case -300:
                    errstr = "卡片不符合门锁标准";
                    break;
                case -310:
                    errstr = "卡片不符合门锁标准";
                    break;
                case -410:
                    errstr = "需要到发卡系统发卡输入授权号";
                    break;
                case -500:
                    errstr = "复位卡，不能用作发卡";
                    break;
                case -600:
                    errstr = "特别IC卡，不能用作发卡";
                    break;
                case -700:
                    errstr = "不是宾客卡";
                    break;
                case -800:
                    errstr = "找不到 Setting.INI";
                    break;
                case -810:
                    errstr = "不能打开 Setting.INI";
                    break;
                case -811:
                    errstr = "lyComm.dll文件丢失。解决:将lyComm.dll拷贝到DLL的所在目录下。";
                    break;
                case -812:
                    errstr = "Mwic_32.dll文件丢失。解决:将Mwic_32.dll 拷贝到DLL的所在目录下。";
                    break;
                case -820:
                    errstr = "数据库路径错误。解决:修改Setting的数据库路径。";
                    break;
                case -830:
                    errstr = "数据库路径错误。解决:修改Setting的数据库路径。";
                    break;
                case -840:
                    errstr = "打开数据库错误";
                    break;
                case -850:
                    errstr = "更新数据库错误";
                    break;
                case -851:
                    errstr = "入住日期格式错误(YYYYMMDDhhmm)";
                    break;
                case -852:
                    errstr = "有效日期格式错误(YYYYMMDDhhmm)，日期必须不小于入住日期";
                    break;
                case -853:
                    errstr = "卡号格式错误，(8位数字字符)";
                    break;
                case -854:
                    errstr = "楼号格式错误，(1-99)";
                    break;
                case -855:
                    errstr = "层号格式错误，(1-99)";
                    break;
                case -856:
                    errstr = "房号格式错误，(4位数字字符)";
                    break;
                default:
                    errstr = "未定义的错误";
                    break;

            }
            return "错误号;" + errid.ToString() +" 错误内容：" + errstr;            
        }

        /// <summary>
        /// ReadLockCard
        /// </summary>
        /// <returns></returns>
        public override bool ReadLockCard()
        {
            TCrdCSDK.DigiCard obj = null;
            ReadCardInfo _readinfo = new ReadCardInfo();
            // ReadInfo is replaced before the read, so even a failed read leaves a fresh object
            // that carries ErrorID.
            this.ReadInfo = _readinfo;
            try
            {
                obj = new TCrdCSDK.DigiCardClass();
                string cardNo = "";
                string DoorID = "";
                string outDate = "";
                int result = obj.ReadCard(_Port, ref cardNo, ref DoorID, ref outDate);
                if (result != 0)
                {
                    _readinfo.ErrorID = result;
                    // -700 means the card is not a guest card; it is flagged as blank so callers
                    // can tell an unwritten card from a hardware error.
                    if (result == -700)
                        _readinfo.IsBlankCard = true;
                    this.LastError = GetErrstr(result);
                    return false;
                }
                else
                {
                    // The SDK returns door data joined by '#', and the third field is the room
                    // number; with fewer than three fields RoomNO stays null.
                    string[] arr = DoorID.Split('#');
                    _readinfo.CardNO = cardNo;
                    if (arr.Length > 2)
                        _readinfo.RoomNO = arr[2];//房间号
                    WriteLog.WriteLogs(outDate);
                    // Only a 12-character yyyyMMddHHmm expiry is converted; any other length
                    // leaves DEnd at DateTime.MinValue. DBegin is never filled for this lock.
                    if(outDate.Length == 12)
                    {
                        string a = outDate.Substring(0, 4);
                        string b = outDate.Substring(4, 2);
                        string c = outDate.Substring(6, 2);
                        string d = outDate.Substring(8, 2);
                        string e = outDate.Substring(10, 2);
                        _readinfo.DEnd = Convert.ToDateTime(a + "-" + b + "-" + c + " " + d + ":" + e);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception resets ErrorID to 0, the same value a successful read leaves.
                _readinfo.ErrorID = 0;
                this.LastError = ex.Message;
                return false;
                
            }
            finally
            {
                obj = null;
            }
            return true;

        }

        /// <summary>
        /// WriteLockCard
        /// </summary>
        /// <returns></returns>
        public override bool WriteLockCard()
        {
            TCrdCSDK.DigiCard obj = null;
            try
            {
                obj = new TCrdCSDK.DigiCardClass();
                string BeginTime = _LockData.DtBeg.Value.ToString("yyyyMMddHHmm");
                string lockDate = _LockData.DtEnd.Value.ToString("yyyyMMddHHmm");
                string lockNo = _LockData.LockNo;
                // Expects the form building-floor-room. For example, "1-2-0101" gives 1 and 2 as
                // the two shorts and "0101" as the room; "101" fails with the format message.
                string[] roomArr = lockNo.Split('-');
                if (roomArr.Length != 3)
                {
                    this.LastError = "房号格式设置有误，应为 '楼栋-楼层-房号' 请在房间设置中正确设置房号";
                    return false;
                }
                // A non-numeric part throws FormatException here, which the catch turns into
                // LastError with only its message.
                Int16 floor = Convert.ToInt16(roomArr[0]);
                Int16 unit = Convert.ToInt16(roomArr[1]);
                if (floor < 1 || floor > 99)
                {
                    this.LastError = "楼栋号为1-99的整数，当前设置有误，请重新设置";
                    return false;
                }
                if (unit < 1 || unit > 99)
                {
                    this.LastError = "楼层号为1-99的整数，当前设置有误，请重新设置";
                    return false;
                }
                // The length check uses the trimmed text, but the untrimmed roomArr[2] is what
                // gets sent to the SDK.
                if (roomArr[2].Trim().Length != 4)
                {
                    this.LastError = "房号应为四位数字，当前设置有误，请重新设置";
                    return false;
                }
                string CardNo = "";
                // The post-increment changes only the local copy, so the card number is SerialNum
                // itself as text.
                int sern = _LockData.SerialNum;
                CardNo = (sern++).ToString();
                string outDate = "";
                ReadCardInfo _rdinfo = new ReadCardInfo();
                _rdinfo.CardNO = CardNo;
                // The card number is recorded before writing, so ReadInfo holds it even when the
                // write fails, along with the ErrorID set below.
                this.ReadInfo = _rdinfo;//记录写卡信息
                // Only the expiry is sent; BeginTime is computed but not passed, and CardNo is
                // passed by ref so the SDK may change it.
                int result = obj.WriteCard(_Port, lockDate, ref CardNo, floor, unit, roomArr[2],outDate);
                if (result != 0)
                {
                    _rdinfo.ErrorID = result;
                    this.LastError = GetErrstr(result);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.LastError = ex.Message;
                return false;
            }
            finally
            {
                obj = null;
            }
            return true;
        }

        /// <summary>
        /// 锁退卡
        /// </summary>
        /// <returns>退卡是否成功</returns>
        public override bool CancelLockCard()
        {
            // The read's result is ignored; it only refreshes ReadInfo with the card's data or
            // error before the card is overwritten.
            ReadLockCard();
            TCrdCSDK.DigiCard obj = null;
            try
            {
                obj = new TCrdCSDK.DigiCardClass();
                string BeginTime = System.DateTime.Now.ToString("yyyyMMddHHmm");
                string CDate = System.DateTime.Now.ToString("yyyyMMddHHmm");
                Int16 Floor = 1;
                Int16 Unit = 1;
                string IDNO = "0000";
                string CardNo = "0";
                string outDate = "";

                // Writes the card with an expiry of the current minute, building and floor 1, room
                // "0000" and card number "0"; CDate and BeginTime are both taken from the clock.
                int result = obj.WriteCard(_Port, CDate, ref CardNo, Floor, Unit, IDNO, outDate);
                if (result != 0)
                {
                    this.LastError = GetErrstr(result);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.LastError = ex.Message;
                return false;
            }
            finally
            {
                obj = null;
            }
            return true;

        }

        /// <summary>
        /// 初始化门锁
        /// </summary>
        /// <returns>是否成功</returns>
        public override bool InitLock()
        {           
            return true;
        }

        /// <summary>
        /// 关闭门锁
        /// </summary>
        /// <returns>是否成功关闭门锁</returns>
        public override bool ExitLock()
        {
            return true;
        }

        /// <summary>
        /// 显示配置界面
        /// </summary>
        public override void ShowConfig()
        {
            // Unlike the other lock's dialog, this one is not given the INI section name.
            using (Config.DiJiErLock f = new Config.DiJiErLock())
            {
                f.ShowDialog();
            }
        }
    }
}
