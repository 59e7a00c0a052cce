/*
 * Wraps the native InvokeInterface307.dll through P/Invoke. The constructor turns the ini RegCode
 * into four bytes and reads the port name. ReadLockCard reads a CardInfo and derives begin and end
 * times. WriteLockCard fills a CardInfo from LockData, takes a per-hour sequence number from the
 * "LastTime" and "LastID" ini values, then erases the card and creates it again. CancelLockCard
 * only erases. The native calls signal failure with -1, and GetLastErrno with StrErrno then turns
 * the error into LastError text.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Utils;
namespace MyLockDll.LockKind
{
    public class KAMAVALock : LockBaseClass
    {
        /// <summary>
        /// C# structs use sequential layout by default, so the field order and widths here must
        /// match the native structure passed by ref.
        /// </summary>
        public struct CardInfo
        {
            public UInt32 RoomAddr;         //四字节长度表示的楼层、房号，如 020101表示2楼1号房
            public UInt16 isEmpty;          //卡是否为空，0表示不为空；1表示为空
            public UInt16 Year;	            //开始日期年
            public UInt16 Mon;	            //开始日期月
            public UInt16 Day;	            //开始日期日
            public UInt16 Hour;	            //开始日期时
            public UInt16 Num;		        //开始日期当前小时内的序号
            public UInt16 ExpireMode;       //有效期模式，0表示按年 1表示按月 2表示按天 3表示按小时
            public UInt16 ExpireValue;      //有效期值，按年、月、天及小时的数量
            public UInt16 isDisable;        //此卡作废标志， 写0x5555表示此卡作废
            public UInt16 Reserved1;		    //保留0
            public UInt16 Reserved2;		    //保留0
            public UInt16 Reserved3;		    //保留0
        }

        /// <summary>
        /// The library is loaded from the relative path LockDlls\InvokeInterface307.dll on the
        /// first call. The string port name is marshalled as ANSI by default.
        /// </summary>
        [DllImport("LockDlls\\InvokeInterface307.dll")]
        public static extern int CreateGuestCard(string PortName, byte[] agentId, ref CardInfo pInfo);

        [DllImport("LockDlls\\InvokeInterface307.dll")]
        public static extern int ReadGuestCardInfo(string PortName, ref CardInfo pInfo);

        [DllImport("LockDlls\\InvokeInterface307.dll")]
        public static extern int DestroyGuestCard(string PortName, byte[] agentId);

        [DllImport("LockDlls\\InvokeInterface307.dll")]
        public static extern int GetLastErrno();

        /// <summary>
        /// Writes the message for an error number into Str, limited by lenOfStr. Callers pass a
        /// StringBuilder of capacity 20 together with 20.
        /// </summary>
        [DllImport("LockDlls\\InvokeInterface307.dll", CharSet = CharSet.Ansi)]
        public static extern void StrErrno(int nErrno, StringBuilder Str, int lenOfStr);

        /// <summary>
        /// Holds the numeric RegCode low byte first, so "258" gives {2, 1, 0, 0}. It stays all zero
        /// when the ini value is empty or the file is missing.
        /// </summary>
        byte[] RegCode = new byte[4]; //注册码
        public LockData _LockData;
        /// <summary>
        /// The port name passed to every native call. It stays null when the ini file is missing.
        /// </summary>
        string Port;
        /// <summary>
        /// iniSection is set first because GetLockStp reads from it. Exceptions leave the
        /// constructor as a plain Exception that carries only the message.
        /// </summary>
        public KAMAVALock(LockData LockData)
        {
            try
            {
                this.iniSection = "KAMAVALock";
                this._LockData = LockData;
                GetLockStp();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        private void GetLockStp()
        {
            IniHelper hp = new IniHelper(configpath);
            if (hp.ExistINIFile())
            {
                try
                {
                    string str = hp.ReadValue(iniSection, "RegCode").ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        // A negative value or one above UInt32.MaxValue throws OverflowException,
                        // and construction fails.
                        RegCode[0] = (byte)decimal.ToUInt32(decimal.Parse(str));
                        RegCode[1] = (byte)(decimal.ToUInt32(decimal.Parse(str)) >> 8);
                        RegCode[2] = (byte)(decimal.ToUInt32(decimal.Parse(str)) >> 16);
                        RegCode[3] = (byte)(decimal.ToUInt32(decimal.Parse(str)) >> 24);
                    }
                    Port = hp.ReadValue(iniSection, "Port").ToString();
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
        /// 读锁卡
        /// </summary>
        /// <returns></returns>
        public override bool ReadLockCard()
        {
            StringBuilder sb = new StringBuilder(20);
            CardInfo ci = new CardInfo();
            ci.Reserved1 = 0;
            ci.Reserved2 = 0;
            ci.Reserved3 = 0;
            //读卡
            int iRet = ReadGuestCardInfo(Port, ref ci);
            //判断是否成功
            if (iRet == -1)
            {
                // Only -1 counts as failure. The message is cut to the 20-character buffer.
                StrErrno(GetLastErrno(), sb, 20);
                LastError = sb.ToString();
                return false;
            }
            //保存读取到的卡信息
            ReadCardInfo rci = new ReadCardInfo();
            // CardInfo carries no card number, so none is reported.
            rci.CardNO = "";
            // The start is parsed from "Y-M-D H:00" text in the current culture, so minutes are
            // always zero and Num is ignored. An unparseable result throws, and nothing in this
            // method catches it.
            rci.DBegin = Convert.ToDateTime(ci.Year + "-" + ci.Mon + "-" + ci.Day + " " + ci.Hour + ":00");
            rci.ValidTimes = ci.ExpireValue;
            // An ExpireMode outside 0–3 leaves ValidUnit and DEnd as the new ReadCardInfo left
            // them.
            switch (ci.ExpireMode)
            {
                case 0://按年
                    rci.ValidUnit = "年";
                    // For example, mode 2 with ExpireValue 3 gives DEnd three days after DBegin.
                    rci.DEnd = rci.DBegin.AddYears((int)ci.ExpireValue);
                    break;
                case 1://按月
                    rci.ValidUnit = "月";
                    rci.DEnd = rci.DBegin.AddMonths((int)ci.ExpireValue);
                    break;
                case 2://按天
                    rci.ValidUnit = "日";
                    rci.DEnd = rci.DBegin.AddDays((int)ci.ExpireValue);
                    break;
                case 3:
                    rci.ValidUnit = "时";
                    rci.DEnd = rci.DBegin.AddHours((int)ci.ExpireValue);
                    break;
            }
            ReadInfo = rci;
            return true;
        }
        /// <summary>
        /// 写锁卡
        /// </summary>
        /// <returns></returns>
        public override bool WriteLockCard()
        {
            // Opened up front because the per-hour card counter is kept in the same ini file as
            // the settings.
            IniHelper hp = new IniHelper(configpath);
            StringBuilder sb = new StringBuilder(20);
            try
            {
                CardInfo ci = new CardInfo();
                // TimeUnit is copied unchanged as ExpireMode, so callers must use the 0–3 codes of
                // CardInfo.
                ci.ExpireValue = (UInt16)_LockData.TimeLen;//有效时长
                ci.ExpireMode = _LockData.TimeUnit; //有效期
                ci.Year = (UInt16)_LockData.DtBeg.Value.Year;
                ci.Mon = (UInt16)_LockData.DtBeg.Value.Month;
                ci.Day = (UInt16)_LockData.DtBeg.Value.Day;
                ci.Hour = (UInt16)_LockData.DtBeg.Value.Hour;
                // "020101" becomes 20101, which the struct comment reads as floor 2, room 1.
                // Non-numeric text throws and is caught below.
                ci.RoomAddr = Convert.ToUInt32(_LockData.LockNo);
                UInt16 disable = 1;
                ci.isDisable = disable;
                ci.isEmpty = 1;
                ci.Reserved1 = 0;
                ci.Reserved2 = 0;
                ci.Reserved3 = 0;
                int iRet = 0;
                string LastTime;
                string LastID;
                UInt16 Num;
                if (hp.ExistINIFile())
                {
                    // The first card ever issued seeds LastTime with the current hour as
                    // "yyyyMMddHH".
                    LastTime = hp.ReadValue(iniSection, "LastTime");
                    if (string.IsNullOrEmpty(LastTime))
                    {
                        LastTime = DateTime.Now.ToString("yyyyMMddHH");
                        hp.WriteValue(iniSection, "LastTime", LastTime);
                    }
                    LastID = hp.ReadValue(iniSection, "LastID");
                    Num = 0;
                    // Cards are counted by their start hour, for the limit as for the numbering
                    // below. Example: LastID "5" for the card's start hour gives Num 5, and the
                    // card gets 6.
                    if (_LockData.DtBeg.Value.ToString("yyyyMMddHH") == LastTime)
                    {
                        if (!string.IsNullOrEmpty(LastID))
                            Num = (UInt16)Int16.Parse(LastID);
                        // LastID 63 still passes and gives the card number 64. LastID 64 is
                        // refused.
                        if (Num > 63)
                        {
                            LastError = LastTime + " 大于一时制卡数量63";
                            return false;
                        }
                    }
                    else
                    {
                        Num = 0;
                    }

                    // The counter is written to the ini before the card is made, so a number is
                    // used up even when a native call fails afterwards.
                    if (_LockData.DtBeg.Value.ToString("yyyyMMddHH").Equals(LastTime))
                    {
                        ci.Num = (UInt16)(Num + 1);
                        hp.WriteValue(iniSection, "LastID", (Num + 1).ToString());
                    }
                    else
                    {
                        ci.Num = 1;
                        hp.WriteValue(iniSection, "LastID", "1");
                        // LastTime moves to the card's start hour. Issuing cards for hour A, then
                        // B, then A again therefore gives the third card number 1 again.
                        hp.WriteValue(iniSection, "LastTime", _LockData.DtBeg.Value.ToString("yyyyMMddHH"));
                    }

                    //writing on the card
                    iRet = DestroyGuestCard(Port, RegCode);
                    // The card is erased before it is created. A failed erase gets a fixed
                    // message, while a failed create adds the error number and Rno.
                    if (iRet != -1)
                    {
                        iRet = CreateGuestCard(Port, RegCode, ref ci);

                        if (iRet == -1)
                        {
                            int strErr = GetLastErrno();
                            StrErrno(strErr, sb, 20);
                            LastError = sb.ToString() + strErr.ToString() + _LockData.Rno;
                            return false;
                        }
                    }
                    else//writing failed
                    {
                        LastError = "制卡失败";
                        return false;
                    }
                    // Reached only when both native calls returned something other than -1.
                    return true;
                }
                else//file not existed
                {
                    LastError = configpath + Environment.NewLine + "文件不存在！";
                    return false;
                }
            }
            catch (Exception e)
            {
                LastError = e.Message;
                return false;
            }
            finally
            {
                hp = null;
            }
        }
        /// <summary>
        /// Erases the card with the same RegCode and port used when writing, and leaves the ini
        /// counter alone.
        /// </summary>
        public override bool CancelLockCard()
        {
            StringBuilder sb = new StringBuilder(20);
            int iRet = DestroyGuestCard(Port, RegCode);
            if (iRet == -1)
            {
                StrErrno(GetLastErrno(), sb, 20);
                LastError = sb.ToString();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Each card call opens the port itself.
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
        /// Passes iniSection so the dialog edits the section this class reads. The new values reach
        /// only instances constructed afterwards.
        /// </summary>
        public override void ShowConfig()
        {
            using (MyLockDll.Config.KAMAVALock Con = new MyLockDll.Config.KAMAVALock(iniSection))
            {
                Con.ShowDialog();
            }
        }
    }
}
