/*
 * Drives a card-issuing device through the native functions in MakeCard.dll. The base class's
 * reflection factory builds it with one LockData argument. The constructor reads the port, door
 * type and password from the MakeCard section of the INI file. Each implemented card operation
 * first calls InitLock, which selects the door type, opens the port and initializes with the
 * password, then closes the port again through ExitLock in a finally block. Native calls return 1
 * for success, and CheckErr turns any other status into LastError text.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Utils;
using System.Windows.Forms;

namespace MyLockDll.LockKind
{
    public class MakeCard : LockBaseClass
    {
        /// <summary>
        /// Filled by GetLockStp; when the INI file is missing they stay at zero and null.
        /// </summary>
        short _Port;
        short _DoorType;
        string _PassWord;
        public LockData _LockData;

        [DllImport("LockDlls\\MakeCard.dll")]
        public static extern Int16 SelectDoorLockType(Int16 DT);

        [DllImport("LockDlls\\MakeCard.dll")]
        public static extern Int16 MakeCardOpenPort(Int16 Port);

        [DllImport("LockDlls\\MakeCard.dll")]
        public static extern Int16 ReadSystemPas(Int16[] Password);

        [DllImport("LockDlls\\MakeCard.dll")]
        public static extern Int16 SystemInitialization(Int16[] Password);

        [DllImport("LockDlls\\MakeCard.dll")]
        public static extern Int16 GetBeep();

        [DllImport("LockDlls\\MakeCard.dll")]
        public static extern Int16 NewCardInit(Int16[] Rom, Int16 CardType);

        /// <summary>
        /// Rom is the buffer filled by NewCardInit, and StartTime and EndTime are the five-element
        /// year, month, day, hour, minute arrays built in WriteLockCard.
        /// </summary>
        [DllImport("LockDlls\\MakeCard.dll")]
        public static extern Int16 MakeGuestCard(Int16[] Rom, Int16 Buiding, byte[] PRoom, Int16[] StartTime, Int16[] EndTime);

        [DllImport("LockDlls\\MakeCard.dll")]
        public static extern Int16 MakeCardClosePort(Int16 Port);

        /// <summary>
        /// Each array is an output buffer that the caller must size; ReadLockCard allocates 1, 6,
        /// 1, 5 and 8 elements.
        /// </summary>
        [DllImport("LockDlls\\MakeCard.dll")]
        public static extern Int16 ReadOneOpenDoorRecord(Int16[] Buiding, Int16[] Room, Int16[] Kind, Int16[] OpenTime, Int16[] Rom);

        public MakeCard(LockData LockData)
        {
            try
            {
                // Set before GetLockStp so that the settings and ShowConfig use the MakeCard
                // section instead of the base default.
                iniSection = "MakeCard";
                _LockData = LockData;
                GetLockStp();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Port and DoorType go through ParamUtil.ToInt and are then narrowed to short, so a number
        /// outside the short range makes Convert.ToInt16 throw, and that exception is rethrown with
        /// only its message.
        /// </summary>
        private void GetLockStp()
        {
            IniHelper ini = new IniHelper(configpath);
            if (ini.ExistINIFile())
            {
                try
                {
                    _Port = Convert.ToInt16(ParamUtil.ToInt(ini.ReadValue(iniSection, "Port")));
                    _DoorType = Convert.ToInt16(ParamUtil.ToInt(ini.ReadValue(iniSection, "DoorType")));
                    _PassWord = ini.ReadValue(iniSection, "PassWord");
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {

                    ini = null;
                }

            }
            else
            {
                // A missing file does not throw here: only LastError is set, and the fields keep
                // their defaults, so a later InitLock fails when it indexes the null password.
                LastError = configpath + Environment.NewLine + "文件不存在！";
            }
        }

        /// <summary>
        /// Opens the device, reads one open-door record and closes the port in finally; it returns
        /// false with LastError set when InitLock or the read reports a status other than 1.
        /// </summary>
        public override bool ReadLockCard()
        {
            bool bool_result = InitLock();
            if (!bool_result)
            {
                return false;
            }
            try
            {
                ReadInfo = new ReadCardInfo();
                short[] building = new Int16[1];
                short[] Room = new Int16[6];
                short[] Kind = new Int16[1];
                short[] OpenTime = new Int16[5];
                short[] Rom = new Int16[8];
                short st = ReadOneOpenDoorRecord(building, Room, Kind, OpenTime, Rom);
                // The outputs are copied into ReadInfo before st is checked, so after a failed
                // read ReadInfo still holds whatever the buffers contain.
                ReadInfo.CardNO = ArrayToString(Rom);
                ReadInfo.RoomNO = ArrayToString(Room);

                // Joins the five OpenTime values as year-month-day hour:minute without zero
                // padding and parses the result.
                ReadInfo.DEnd = ParamUtil.ToDateTime(OpenTime[0] + "-" + OpenTime[1] + "-" + OpenTime[2] + " " + OpenTime[3] + ":" + OpenTime[4]);
                bool_result = st == 1;
                if (!bool_result)
                {
                    LastError = CheckErr(st);
                    return false;
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                ExitLock();
            }

            return true;
        }

        /// <summary>
        /// Concatenates the decimal form of each element with no separator, e.g. {1, 0, 23} gives
        /// "1023", so the result cannot be split back into its elements.
        /// </summary>
        private string ArrayToString(short[] st)
        {
            string str_result = "";
            for (int i = 0; i < st.Length; i++)
                str_result += st[i].ToString();

            return str_result;

        }
        /// <summary>
        /// Issues a guest card: the lock number is split on '-', the first part is the building and
        /// the third the room, then NewCardInit and MakeGuestCard run in that order and a beep
        /// follows success.
        /// </summary>
        public override bool WriteLockCard()
        {
            bool bool_result = InitLock();
            if (!bool_result)
                return false;
            try
            {
                byte[] Proom;
                Proom = new byte[6];
                short[] beg, end;

                beg = new Int16[5];
                end = new Int16[5];
                string[] lockNo = _LockData.LockNo.Split('-');
                bool_result = lockNo.Length > 0;
                if (!bool_result)
                {
                    LastError = "未配置门锁编号";
                    return false;
                }
                // lockNo[0] must be numeric and lockNo[2] must exist, otherwise Convert or the
                // index throws; the port is still closed in finally.
                short building = Convert.ToInt16(lockNo[0]);
                // The room part is sent as ASCII bytes and the sixth byte is forced to zero, so
                // the room part must encode to at least six bytes.
                Proom = System.Text.Encoding.ASCII.GetBytes(lockNo[2]);
                Proom[5] = 0;
                // DtBeg and DtEnd must have values; each component is formatted and then parsed,
                // e.g. a minute of "05" becomes 5, and HH gives the 24-hour hour.
                beg[0] = Convert.ToInt16(_LockData.DtBeg.Value.ToString("yyyy"));
                beg[1] = Convert.ToInt16(_LockData.DtBeg.Value.ToString("MM"));
                beg[2] = Convert.ToInt16(_LockData.DtBeg.Value.ToString("dd"));
                beg[3] = Convert.ToInt16(_LockData.DtBeg.Value.ToString("HH"));
                beg[4] = Convert.ToInt16(_LockData.DtBeg.Value.ToString("mm"));

                end[0] = Convert.ToInt16(_LockData.DtEnd.Value.ToString("yyyy"));
                end[1] = Convert.ToInt16(_LockData.DtEnd.Value.ToString("MM"));
                end[2] = Convert.ToInt16(_LockData.DtEnd.Value.ToString("dd"));
                end[3] = Convert.ToInt16(_LockData.DtEnd.Value.ToString("HH"));
                end[4] = Convert.ToInt16(_LockData.DtEnd.Value.ToString("mm"));
                short[] Rom;

                Rom = new Int16[8];
                short step;
                // Rom is filled by this call and then passed to MakeGuestCard, so the two calls
                // must run in this order.
                step = NewCardInit(Rom, 1);
                bool_result = step == 1;
                if (!bool_result)
                {
                    LastError = CheckErr(step);
                    return false;
                }
                step = MakeGuestCard(Rom, building, Proom, beg, end);
                bool_result = step == 1;
                if (!bool_result)
                {
                    LastError = CheckErr(step);
                    return false;
                }

                // The beep's return status is ignored.
                GetBeep();

            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                ExitLock();
            }
            return true;
        }

        /// <summary>
        /// Maps native status codes -1 through -12 to messages; 1 and any unlisted code fall to the
        /// default unknown-code text, so call it only with a failure status.
        /// </summary>
        public string CheckErr(Int16 st)
        {
            string str_Result = "";
            switch (st)
            {
                case -1:
                    str_Result = "对不起，没有检测到卡！";
                    break;
                case -2:
                    str_Result = "对不起，没有检测到发卡机！";
                    break;
                case -3:
                    str_Result = "对不起，此卡为无效卡！";
                    break;
                case -4:
                    str_Result = "对不起，卡类型不符！";
                    break;
                case -5:
                    str_Result = "对不起，读写卡错误！";
                    break;
                case -6:
                    str_Result = "对不起，串口未打开！";
                    break;
                case -7:
                    str_Result = "数据读取完成！";
                    break;
                case -8:
                    str_Result = "对不起，输入参数错误！";
                    break;
                case -9:
                    str_Result = "对不起，操作失败！";
                    break;
                case -10:
                    str_Result = "对不起，其他错误！";
                    break;
                case -11:
                    str_Result = "对不起，端口正在使用！";
                    break;
                case -12:
                    str_Result = "对不起，通信出错！";
                    break;
                default:
                    str_Result = "对不起，未知错误码！";
                    break;

            }
            return str_Result;
        }

        public override bool CancelLockCard()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Three native steps must succeed in order. If the door-type select or the port open
        /// fails, nothing else is done. Once the port is open, a password conversion error or a
        /// failed initialization closes the port before leaving.
        /// </summary>
        public override bool InitLock()
        {
            Int16 step = SelectDoorLockType(_DoorType);
            bool bool_result = step == 1;
            if (!bool_result)
            {
                LastError = CheckErr(step);
                return false;
            }
            step = MakeCardOpenPort(_Port);
            bool_result = step == 1;
            if (!bool_result)
            {
                LastError = CheckErr(step);
                return false;
            }
            Int16[] Rom;

            Rom = new Int16[8];
            try
            {
                // Each of the first eight password characters is passed as its character code,
                // e.g. '1' becomes 49; a null password or one shorter than eight characters throws
                // here.
                for (int i = 0; i < Rom.Length; i++)
                    Rom[i] = Convert.ToInt16(_PassWord[i]);
            }
            catch (Exception)
            {
                ExitLock();
                throw;
            }

            step = SystemInitialization(Rom);
            bool_result = step == 1;
            if (!bool_result)
            {
                LastError = CheckErr(step);
                ExitLock();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Closes the configured port; the result is true only for status 1, and the other methods
        /// here ignore it.
        /// </summary>
        public override bool ExitLock()
        {
            Int16 step = MakeCardClosePort(_Port);
            return step == 1;
        }

        public override void ShowConfig()
        {
            // The dialog edits the section named by iniSection, and the using block disposes the
            // form after it closes.
            using (Config.MakeCard frm = new Config.MakeCard(iniSection))
            {
                frm.ShowDialog();
            }
        }
    }
}
