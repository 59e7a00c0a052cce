/*
 * Drives an MF1 card encoder through the DigiCard MF1Card interface, using the port read from this
 * class's ini section at construction. ReadLockCard fills ReadInfo with card number, room and end
 * time. WriteLockCard checks the "building-floor-room" lock number and writes a guest card from
 * the LockData. CancelLockCard overwrites the card with placeholder values. Every card method
 * reports failure by returning false with LastError set, either from GetErrstr for a nonzero
 * device code or from a caught exception's message.
 */
using System;
using Utils;
using DigiCard;
using MyLockDll.Config;

namespace MyLockDll.LockKind
{
    public class DiJiErLock : LockBaseClass
    {
        /// <summary>
        /// Parsed from the "Port" value by Convert.ToInt16. It stays 0 when the ini file is
        /// missing, because GetLockStp then reads nothing.
        /// </summary>
        private short _Port;
        private string _RegID;
        private string _DBPath;
        public LockData _LockData;
        /// <summary>
        /// iniSection must be assigned before GetLockStp runs, because GetLockStp reads that
        /// section. Any exception is rethrown as a plain Exception that carries only the message.
        /// </summary>
        public DiJiErLock(LockData LockData)
        {
            try
            {
                this.iniSection = "DiJiErLock";
                this._LockData = LockData;
                GetLockStp();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// A missing ini file does not throw: it only sets LastError and leaves the fields at their
        /// defaults. A non-numeric Port throws, and the exception leaves the constructor.
        /// </summary>
        private void GetLockStp()
        {
            IniHelper hp = new IniHelper(configpath);
            if (hp.ExistINIFile())
            {
                try
                {
                    _Port = Convert.ToInt16(hp.ReadValue(iniSection, "Port"));
                    _RegID = hp.ReadValue(iniSection, "RegID");
                    _DBPath = hp.ReadValue(iniSection, "DBPath");
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
                finally
                {
                    hp = null;
                }
            }
            else
            {
                LastError = configpath + Environment.NewLine + "文件不存在！";
            }
        }
        /// <summary>
        /// Codes that are not listed leave ret empty. For example, -235 gives "错误号;-235
        /// 错误内容：多于一张卡！", while -5 gives "错误号;-5 错误内容：".
        /// </summary>
        private string GetErrstr(int errid)
        {
            string ret = "";

            switch (errid)
            {
                case (-236): ret = "查卡错误！"; break;
                case (-235): ret = "多于一张卡！"; break;
                case (-234): ret = "选卡错误！"; break;
                case (-231): ret = "卡片密码错误！"; break;
                case (-230): ret = "读卡错误！"; break;
                case (-229): ret = "写卡错误！"; break;
                case (-4): ret = "不是MF1卡！"; break;
                case (-99): ret = "串口错误！"; break;
                case (-410): ret = "需要到发卡系统进行查询（授权号到期）！"; break;
                case (-420): ret = "需要到发卡系统进行查询（授权号到期）！"; break;
                case (-430): ret = "需要到发卡系统进行查询（授权号到期）！"; break;
                case (-500): ret = "复位卡(不能用作发卡)！"; break;
                case (-600): ret = "特别卡(不能用作发卡)！"; break;
                case (-700): ret = "不是宾客卡！"; break;
                case (-800): ret = "找不到 Setting.ini！"; break;
                case (-810): ret = "不能打开Setting.ini！"; break;
                case (-820): ret = "数据库路径错误！"; break;
                case (-830): ret = "数据库路径错误！"; break;
                case (-840): ret = "打开数据库错误！"; break;
                case (-850): ret = "更新数据库错误！"; break;
            }

            return "错误号;" + errid.ToString() + " 错误内容：" + ret;
        }
        /// <summary>
        /// 读锁卡
        /// </summary>
        /// <returns></returns>
        public override bool ReadLockCard()
        {
            MF1Card card = null;
            ReadCardInfo rci = new ReadCardInfo();
            try
            {
                                card = new MF1CardClass();

                string cardno = "", pwd = "", info2 = "", info = "";

                // The four strings are filled by ref. Any return value other than 0 is treated as
                // a device error code.
                int iRet = card.ReadCard(_Port, ref cardno, ref pwd, ref info2, ref info);

                if (iRet != 0)
                {
                    LastError = GetErrstr(iRet);
                    return false;
                }

                string[] ReadMessage;

                // The third '#'-separated field is the room number, so "a#b#0101" gives RoomNO
                // "0101". Fewer than three fields throws IndexOutOfRangeException, which is caught
                // below.
                ReadMessage = info2.Split('#');

                rci.CardNO = cardno;
                rci.RoomNO = ReadMessage[2];
                // The end time is parsed with the current culture. Text that cannot be parsed
                // throws and is reported through LastError.
                rci.DEnd = Convert.ToDateTime(info);
                // ReadInfo is replaced only after every field has parsed, so a failed read leaves
                // the previous ReadInfo in place.
                this.ReadInfo = rci;
            }
            catch (Exception err)
            {
                LastError = err.Message;
                return false;
            }
            finally
            {
                card = null;
            }

            return true;
        }
        /// <summary>
        /// 写锁卡
        /// </summary>
        /// <returns></returns>
        public override bool WriteLockCard()
        {
            MF1Card card = null;
            try
            {
                card = new MF1CardClass();
                string strBeg, strEnd, strPsd, strCC, pPin;
                int sCountry;
                // Both times are formatted to 12 digits, year through minute, for the device call.
                strBeg = _LockData.DtBeg.Value.ToString("yyyyMMddHHmm");
                strEnd = _LockData.DtEnd.Value.ToString("yyyyMMddHHmm");

                strCC = _LockData.LockNo;

                // For "1-2-0305", lou is 1, ceng is 2 and the room part is "0305". A non-numeric
                // building or floor throws FormatException in ToInt16, which is caught below.
                string[] ss = strCC.Split('-');
                if(ss.Length!=3)
                {
                    LastError = "房号格式设置有误，应为 '楼栋-楼层-房号' 请在房间设置中正确设置房号";
                    return false;
                }

                short lou = Convert.ToInt16(ss[0]);
                short ceng = Convert.ToInt16(ss[1]);

                if(lou<1||lou>99)
                {
                    LastError = "楼栋号为1-99的整数，当前设置有误，请重新设置";
                    return false;
                }
                if (ceng < 1 || ceng > 99)
                {
                    LastError = "楼层号为1-99的整数，当前设置有误，请重新设置";
                    return false;
                }
                // Only the trimmed length of the room part is checked here.
                if (ss[2].Trim().Length != 4)
                {
                    LastError = "房号应为四位数字，当前设置有误，请重新设置";
                    return false;
                }
                
                sCountry = _LockData.SerialNum;
                // SerialNum 100 gives "100", and 16777216 gives "1". A negative SerialNum gives a
                // negative remainder, because C# % keeps the sign of the dividend.
                strPsd = (sCountry % 16777215).ToString();
                pPin = "";
                ReadCardInfo rci = new ReadCardInfo();
                rci.CardNO = strPsd;
                // ReadInfo holds this card number before WriteCard runs, so it is set even when
                // the write then fails.
                this.ReadInfo = rci;

                int iRet = card.WriteCard(_Port, ref strBeg, ref strEnd, ref strPsd, ref lou, ref ceng, ref ss[2], ref pPin);

                if (iRet != 0)
                {
                    LastError = GetErrstr(iRet);
                    return false;
                }
            }
            catch (Exception err)
            {
                LastError = err.Message;
                return false;
            }
            finally
            {
                card = null;
            }
            return true;
        }
        /// <summary>
        /// Writes a card whose begin and end are both the current minute, with building 1, floor 1,
        /// room "0000" and password "0". It uses neither _LockData nor ReadInfo.
        /// </summary>
        public override bool CancelLockCard()
        {
            MF1Card card = null;
            try
            {
                card = new MF1CardClass();
                string strBeg = DateTime.Now.ToString("yyyyMMddHHmm");
                string strEnd = DateTime.Now.ToString("yyyyMMddHHmm");
                short lou = 1;
                short ceng = 1;
                string strRoomPwd = "0000";
                string strPsd = "0";
                string pPin = "";             

                int iRet = card.WriteCard(_Port, ref strBeg, ref strEnd, ref strPsd, ref lou, ref ceng, ref strRoomPwd, ref pPin);

                if (iRet != 0)
                {
                    LastError = GetErrstr(iRet);
                    return false;
                }
            }
            catch (Exception err)
            {
                LastError = err.Message;
                return false;
            }
            finally
            {
                card = null;
            }
            return true;
        }

        /// <summary>
        /// Each card method creates its own MF1CardClass, so there is no session to open or close
        /// here.
        /// </summary>
        public override bool InitLock()
        {
            return true;
        }
        public override bool ExitLock()
        {
            return true;
        }
        /// <summary>
        /// Shows the settings dialog modally and disposes it on close. Settings are read only in
        /// the constructor, so changes reach only instances created afterwards.
        /// </summary>
        public override void ShowConfig()
        {
            using (MyLockDll.Config.DiJiErLock con = new MyLockDll.Config.DiJiErLock())
            {
                con.ShowDialog();
            }
        }
    }
}
