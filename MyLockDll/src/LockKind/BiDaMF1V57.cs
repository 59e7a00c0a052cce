/*
 * Drives a radio-frequency guest-card lock through native exports. The constructor loads the
 * reader port, reader type, sector, hotel password, client id and serial-number settings from this
 * lock's INI section. ReadLockCard and WriteLockCard pass those same values to the native read and
 * write calls. A native result of 0 means success; any other code is turned into LastError by
 * GetErr and the method returns false. On success both methods beep the reader once, and a
 * successful write also calls AddSn to store the next serial number. Cancelling, initialising and
 * exiting do nothing and report success.
 */
using System;
using Utils;
using System.Runtime.InteropServices;
using System.Text;

namespace MyLockDll.LockKind
{
    /// <summary>
    /// 比达射频门锁
    /// </summary>
    public class BiDaMF1V57 : LockBaseClass
    {
        /// <summary>
        /// Supplies LockNo, DtBeg and DtEnd to WriteLockCard; it is the object handed to the
        /// constructor.
        /// </summary>
        public LockData _LockData;

        #region 私有字段
        /// <summary>
        /// Not read or written anywhere in this class; the settings come from
        /// LockBaseClass.configpath instead.
        /// </summary>
        private string _SetUpFileNam;//系统设置XML路径

        //--以下是钥匙设置内容--//
        private byte _Port;
        /// <summary>
        /// Port, reader type, sector number and hotel password are passed unchanged to every native
        /// call, so they must be loaded before any read or write.
        /// </summary>
        private byte _ReaderType;
        private byte _SectorNo;
        private string _HotelPwd;
        /// <summary>
        /// Guest serial number used by WriteLockCard when _AutoCreateCardNo is true; AddSn stores
        /// its successor in the INI file.
        /// </summary>
        private int _SerNum;
        /// <summary>
        /// True only when the INI key AutoCreateCardNo is exactly 1; otherwise the serial number
        /// comes from SerialNo_FromNow.
        /// </summary>
        private bool _AutoCreateCardNo;
        /// <summary>
        /// Client id from the INI key ClientID; an empty or missing key leaves it at 0.
        /// </summary>
        private uint _ClentID;
        #endregion
        
        /// <summary>
        /// 卡内容读取
        /// </summary>
        /// <param name="Port">读卡器端口</param>
        /// <param name="ReaderType">读写器类型</param>
        /// <param name="SectorNo">卡密码扇区</param>
        /// <param name="HotelPwd">卡密码</param>
        /// <param name="CardNo">卡唯一编号</param>
        /// <param name="GuestSN">卡编号</param>
        /// <param name="GuestIdx">扇区</param>
        /// <param name="LockNo">房间号</param>
        /// <param name="SuitDoor">多门多锁号</param>
        /// <param name="PubDoor">公共门多锁号</param>
        /// <param name="BeginTime">入住时间</param>
        /// <param name="EndTime">退房时间</param>
        [DllImport("btlock73L.dll", EntryPoint = "Read_Guest_Card")]
        private static extern int Read_Guest_Card(byte Port, byte ReaderType, byte SectorNo, StringBuilder HotelPwd, uint ClientID,
                                    ref int CardNo, ref int GuestSN, ref int GuestIdx, StringBuilder DoorID, StringBuilder SuitDoor,
                                    StringBuilder PubDoor, StringBuilder BeginTime, StringBuilder EndTime);
        /// <summary>
        /// 取SerialNo
        /// </summary>
        /// <returns></returns>
        [DllImport("btlock73L.dll", EntryPoint = "SerialNo_FromNow")]
        private static extern int SerialNo_FromNow();
        /// <summary>
        /// 读写器提示音
        /// </summary>
        /// <param name="Port"></param>
        /// <param name="ReaderType"></param>
        /// <param name="AlarmCount"></param>
        /// <returns></returns>
        [DllImport("btlock73L.dll", EntryPoint = "Reader_Alarm")]
        private static extern int Reader_Alarm(byte Port, byte ReaderType, byte AlarmCount);
        /// <summary>
        /// 写卡
        /// </summary>
        /// <param name="port"></param>
        /// <param name="cardtype"></param>
        /// <param name="SectorNo"></param>
        /// <param name="HotelPsw"></param>
        /// <param name="ClientID"></param>
        /// <param name="lockno"></param>
        /// <param name="GusetSer"></param>
        /// <param name="DoorID"></param>
        /// <param name="BDate"></param>
        /// <param name="EDate"></param>
        /// <returns></returns>
        [DllImport("WriteDll.dll", CharSet = CharSet.Ansi)]
        private static extern int WriteCard(int port, int cardtype, int SectorNo, string HotelPsw, uint ClientID, string lockno, int GusetSer, string DoorID, string BDate, string EDate);
        #region 构造/析构/公共方法
        /// <summary>
        /// 建构
        /// </summary>
        /// <param name="LockData">门锁信息对象</param>
        public BiDaMF1V57(LockData LockData)
        {
            // Any failure while loading settings is rethrown as a plain Exception that carries
            // only the original message, so construction fails outright.
            try
            {
                // The section name must be set before GetLockStp, because every INI read uses it.
                this.iniSection = "BiDaMF1V57";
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
        /// 获取配置文件信息
        /// </summary>
        private void GetLockStp()
        {
            // When the INI file is missing, no exception is thrown: only LastError is set and all
            // settings keep their defaults (0, null, false).
            IniHelper iniH = new IniHelper(configpath);
            if (iniH.ExistINIFile())
            {
                try
                {
                    // Each key is read twice, once to test for empty and once to convert; an empty
                    // key leaves the field unchanged, while a non-numeric value makes Convert
                    // throw.
                    if (!string.IsNullOrEmpty(iniH.ReadValue(this.iniSection, "Port")))
                        this._Port = Convert.ToByte(iniH.ReadValue(this.iniSection, "Port"));

                    if (!string.IsNullOrEmpty(iniH.ReadValue(this.iniSection, "ReaderType")))
                        this._ReaderType = Convert.ToByte(iniH.ReadValue(this.iniSection, "ReaderType"));

                    if (!string.IsNullOrEmpty(iniH.ReadValue(this.iniSection, "HotelPwd")))
                        this._HotelPwd = iniH.ReadValue(this.iniSection, "HotelPwd");

                    if (!string.IsNullOrEmpty(iniH.ReadValue(this.iniSection, "SectorNo")))
                        this._SectorNo = Convert.ToByte(iniH.ReadValue(this.iniSection, "SectorNo"));

                    // A local holds the raw flag so that a missing AutoCreateCardNo key still ends
                    // in a definite false below.
                    int rst = 0;
                    if (!string.IsNullOrEmpty(iniH.ReadValue(this.iniSection, "AutoCreateCardNo")))
                        rst = Convert.ToInt16(iniH.ReadValue(this.iniSection, "AutoCreateCardNo"));

                    if (!string.IsNullOrEmpty(iniH.ReadValue(this.iniSection, "SerNum")))
                        this._SerNum = Convert.ToInt32(iniH.ReadValue(this.iniSection, "SerNum"));

                    string ClientID = iniH.ReadValue(iniSection, "ClientID");
                    if (!string.IsNullOrEmpty(ClientID))
                        this._ClentID = Convert.ToUInt32(iniH.ReadValue(this.iniSection, "ClientID"));

                    // Only the value 1 turns auto numbering on; 0, 2 or any other number leaves it
                    // off.
                    if (rst == 1)
                        this._AutoCreateCardNo = true;
                    else
                        this._AutoCreateCardNo = false;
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
                this.LastError = LockBaseClass.configpath + Environment.NewLine + "文件不存在！";
            }
        }
        /// <summary>
        /// 获取错误信息
        /// </summary>
        /// <param name="Result"></param>
        /// <returns></returns>
        private string GetErr(int Result)
        {
            // Maps a native result code to Chinese text. For example, GetErr(5) returns
            // "错误号：5：酒店密码错误。", and any code that is not listed, such as 7, gets "未定义的错误".
            string erstr = "";
            switch (Result)
            {
                case 0:
                    erstr = "成功。";
                    break;
                case 255:
                    erstr = "不成功。";
                    break;
                case 1:
                    erstr = "打开串口错误。";
                    break;
                case 2:
                    erstr = "无卡错误。";
                    break;
                case 3:
                    erstr = "卡类型错误。";
                    break;
                case 4:
                    erstr = "读卡错误。";
                    break;
                case 5:
                    erstr = "酒店密码错误。";
                    break;
                case 6:
                    erstr = "写卡错误。";
                    break;
                default:
                    erstr = "未定义的错误";
                    break;             
            }           

            return "错误号：" + Result.ToString() + "：" + erstr;            
        }
        /// <summary>
        /// ReadLockCard
        /// </summary>
        /// <returns></returns>
        public override bool ReadLockCard()
        {
            // ReadInfo is replaced only after a successful read, so on failure callers still see
            // the previous card's data.
            ReadCardInfo _readinfo = new ReadCardInfo();
            try
            {
                // These capacities size the buffers the native call fills. lockNo is passed in the
                // DoorID position, DoorID in the SuitDoor position and okDoors in the PubDoor
                // position.
                StringBuilder lockNo = new StringBuilder(7);//Max Length = 7 byte
                StringBuilder DoorID = new StringBuilder(5);//Max Length = 5 byte
                StringBuilder okDoors = new StringBuilder(9);//Max Length = 9 byte
                StringBuilder BeginTime = new StringBuilder(11);
                StringBuilder EndTime = new StringBuilder(11);
                int CardNo = 0;
                int GuestSN = 0;
                int GuestIdx = 0;

                // The hotel password is wrapped in a new StringBuilder so the native call gets a
                // writable buffer for it.
                int Result = Read_Guest_Card(_Port, _ReaderType, _SectorNo, new StringBuilder(_HotelPwd), _ClentID, ref CardNo, ref GuestSN, ref GuestIdx,
                                                lockNo, DoorID, okDoors, BeginTime, EndTime);
                if (Result != 0)
                {
                    this.LastError = GetErr(Result);
                    return false;
                }
                else
                {
                    // The beep's return value is ignored, so a failed beep does not fail the read.
                    int alarmRst = Reader_Alarm(_Port, _ReaderType, 1);
                    String d = lockNo.ToString().Trim();
                    // The guest serial number, not CardNo, is reported as the card number, and the
                    // untrimmed lockNo buffer becomes the room number.
                    _readinfo.CardNO = GuestSN.ToString();
                    // GetData slices the text by position, so begin and end times shorter than 10
                    // characters throw ArgumentOutOfRangeException, which the catch below turns
                    // into LastError.
                    _readinfo.DBegin = ParamUtil.ToDateTime(GetData(BeginTime.ToString().Trim()));
                    _readinfo.DEnd = ParamUtil.ToDateTime(GetData(EndTime.ToString().Trim()));
                    _readinfo.RoomNO = lockNo.ToString();
                    this.ReadInfo = _readinfo;
                    return true;
                }

            }
            catch (Exception e)
            {
                this.LastError = e.ToString();
                return false;
            }
        }

        /// <summary>
        /// get date from hardware string
        /// </summary>
        /// <param name="strinput"></param>
        /// <returns></returns>
        private String GetData(String strinput)
        {
            // Adds the century to the device's yyMMddHHmm text and inserts separators, so
            // "YYMMDDhhmm" becomes "20YY-MM-DD hh:mm"; only the first 10 input characters are
            // used.
            String temp = "20" + strinput;
            temp = temp.Substring(0, 4) + "-" + temp.Substring(4, 2) + "-" + temp.Substring(6, 2) + " " + temp.Substring(8, 2) + ":" + temp.Substring(10, 2);

            return temp;
        }

        /// <summary>
        /// WriteLockCard
        /// </summary>
        /// <returns></returns>
        public override bool WriteLockCard()
        {
            try
            {
                StringBuilder lockno = new StringBuilder(_LockData.LockNo);
                StringBuilder doorid = new StringBuilder("0000");
                StringBuilder houseid = new StringBuilder("00000000");

                int GuestSN;
                int GuestIdx = 0;
                // Either the configured running serial number or one produced by the native
                // library from the current time becomes the guest serial for this card.
                if (_AutoCreateCardNo)
                    GuestSN = _SerNum;
                else
                    GuestSN = SerialNo_FromNow();


                int gCardNo = 0;
                StringBuilder bdate = new StringBuilder(_LockData.DtBeg.Value.ToString("yyMMddHHmm"));
                StringBuilder edate = new StringBuilder(_LockData.DtEnd.Value.ToString("yyMMddHHmm"));
                StringBuilder Hotelpwd1 = new StringBuilder(6);
                StringBuilder PublicHouseID1 = new StringBuilder(4);
                StringBuilder lockid1 = new StringBuilder(8);
                StringBuilder okDoors = new StringBuilder(10);
                StringBuilder okAisle = new StringBuilder(10);
                int PublicHouseNum = 0;
                int lockidnum = 0;
                int okDoorsnum = 0;
                StringBuilder kcs = new StringBuilder(4);
                kcs.Append(_HotelPwd);

                // LockNo is sent both as the lock number and as the door id, and both dates are
                // formatted as yyMMddHHmm to match the read side's GetData.
                int result = WriteCard(_Port, _ReaderType, _SectorNo, _HotelPwd, _ClentID, _LockData.LockNo, GuestSN, _LockData.LockNo, _LockData.DtBeg.Value.ToString("yyMMddHHmm"), _LockData.DtEnd.Value.ToString("yyMMddHHmm"));

                if (result != 0)
                {
                    this.LastError = GetErr(result);                
                    return false;
                }

                // The serial number advances only after the card was written successfully, so a
                // failed write reuses the same number.
                AddSn();//插卡成功以后，流水号加1
                Reader_Alarm(_Port, _ReaderType, 1);//发出提示音

                return true;
            }
            catch (Exception e)
            {
                this.LastError = e.ToString();
                return false;
            }
        }

        /// <summary>
        /// 流水号加1
        /// </summary>
        public void AddSn()
        {
            // Writes _SerNum + 1 to the INI file but does not change the field in memory, so the
            // new value takes effect when GetLockStp next reads the settings, that is, in the next
            // constructed instance.
            if (_AutoCreateCardNo)
            {
                int i = _SerNum + 1;
                IniHelper iniH = new IniHelper(LockBaseClass.configpath);
                iniH.WriteValue(this.iniSection, "SerNum", i.ToString());
            }
        }

        /// <summary>
        /// 锁退卡
        /// </summary>
        /// <returns>退卡是否成功</returns>
        public override bool CancelLockCard()
        {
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
            // The configuration dialog receives this lock's section name so it edits the same keys
            // GetLockStp reads.
            using (Config.BiDaMF1V57 f = new Config.BiDaMF1V57(this.iniSection))
            {
                f.ShowDialog();
            }
        }
        #endregion
    }
}
