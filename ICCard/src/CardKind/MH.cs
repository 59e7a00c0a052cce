/*
 * Drives a contactless card reader through native functions. Each ReadCard or WriteCard call opens
 * the USB device, then runs request, anticollision, select and authentication of sector sec
 * against the card in the field. It then reads or writes the block at _Adr + block and calls
 * rf_exit in finally. The device handle (icdev) and the last status code (st) are instance fields
 * that every step overwrites. WriteCard takes its data from the static CardData set by the
 * factory, so the factory must have been given non-null data first.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace ICCard.CardKind
{
    public class MH : CardBaseClass
    {
        #region DLL   
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int usb_init();
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int rf_init(Int16 port, int baud);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_exit(int icdev);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_request(int icdev, byte model, out ushort TagType);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_anticoll(int icdev, Int32 _Bcnt, out UInt32 _Snr);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_select(int icdev, UInt32 _Snr, out byte _Size);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_authentication(int icdev, Int32 _Mode, Int32 _SecNr);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_halt(int icdev);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_read(int icdev, Int32 _Adr, StringBuilder data);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_read_hex(int icdev, Int32 _Adr, byte[] data);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_write(int icdev, Int32 _Adr, string data);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_check_write(int icdev, uint snr, int model, byte[] data);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_write_hex(int icdev, Int32 _Adr, byte[] data);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_load_key(int icdev, Int32 _Mode, Int32 _SecNr, byte[] data);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_load_key_hex(int icdev, byte _Mode, byte _SecNr, byte[] data);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_beep(int icdev, Int16 _Msec);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 a_hex(string asc, byte[] hex, int len);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 hex_a(byte[] hex, byte[] asc, int len);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 rf_reset(int icdev, Int32 _Msec);
        #endregion
        /// <summary>
        /// Handle returned by usb_init. It is valid only between InitCard and the rf_exit in the
        /// finally block of ReadCard or WriteCard.
        /// </summary>
        public int icdev;
        /// <summary>
        /// Status of the most recent native call, where 0 means success. Write also updates it
        /// through its ref parameter.
        /// </summary>
        public short st = 0;
        public int sec = 4;
        /// <summary>
        /// Base block address. Reads and writes use _Adr + block, which is 16 by default.
        /// </summary>
        public int _Adr = 16;

        /// <summary>
        /// 地址块序号
        /// </summary>
        public byte block = 0;
        /// <summary>
        /// 端口号
        /// </summary>
        public short port = 0;//接口号
        /// <summary>
        /// 波特率
        /// </summary>
        public int baud = 115200;//波特率

        /// <summary>
        /// Loads skey as the key for sector sec and then authenticates that sector. msg reports
        /// which of the two stages failed, and only a zero status from both calls returns true.
        /// </summary>
        public bool Check(int sec, string skey, out String msg)
        {
            byte[] key = new byte[17];

            // The preset array is replaced, so the key holds one byte per character of skey.
            // Non-ASCII characters become '?'.
            key = Encoding.ASCII.GetBytes(skey);
            st = rf_load_key(icdev, 0, sec, key);
            if (st != 0)
            {
                msg = "装载密码失败！";
                return false;
            }
            else
            {
                st = rf_authentication(icdev, 0, sec);
                if (st != 0)
                {
                    msg = "认证失败！";
                    return false;
                }
                msg = "认证成功！";
                return true;
            }


        }
        public override bool InitCard()
        {
            try
            {
                // Only a positive handle counts as success. Zero or a negative value returns
                // false, and so does any exception, such as DllNotFoundException when the native
                // library cannot be loaded.
                icdev = usb_init();
                if (icdev > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        public bool Write(Int32 adr, string data, ref short st, out string Msg)
        {
            Msg = "";
            int i = 0;
            byte[] key = new byte[32];
            byte[] snr1 = new byte[32];

            // The loop stops at the first character that is not a hex digit, so i equals
            // data.Length only when every character is 0-9, a-f or A-F. For example, "12g4" stops
            // at i = 2 and is rejected. An empty string passes both checks.
            for (i = 0; i < data.Length; i++)
            {
                if (((data[i] >= '0') && (data[i] <= '9'))) { }
                else if (((data[i] >= 'a') && (data[i] <= 'f'))) { }
                else if (((data[i] >= 'A') && (data[i] <= 'F'))) { }
                else break;
            }
            if (!(i == data.Length))
            {
                Msg = "字符必须0-9或a-f或A-F";
                return false;
            }
            // Up to 16 characters are accepted. A 17-character string is rejected here.
            if (!(data.Length <= 16))
            {
                Msg = "长度应小于16";
                return false;
            }
            // The status is stored in the ref parameter. WriteCard passes its own field st, so the
            // field holds this result afterwards.
            st = rf_write(icdev, adr, data);
            if (st != 0)
            {
                return false;
            }
            return true;
        }
        public override ReturnData WriteCard()
        {
            ReturnData r = new ReturnData();
            r.Sucess = false; r.ErrMsg = "";
            // Every path, including the early returns and a failed InitCard, runs rf_exit in
            // finally, so the device is released after each call.
            try
            {
                if (!InitCard())
                {
                    r.Sucess = false;
                    r.ErrMsg = "初始化时错误";
                    return r;
                }
                ushort tagtype = 0;
                byte size = 0;
                UInt32 snr = 0;
                // Each step returns at once on a non-zero status, and its English tag names the
                // stage that failed: request, anticoll, select or check.
                st = rf_request(icdev, 1, out tagtype);
                if (st != 0)
                {
                    r.Sucess = false; r.ErrMsg = "request error"; return r;
                }
                st = rf_anticoll(icdev, 0, out snr);
                if (st != 0)
                {
                    r.Sucess = false; r.ErrMsg = "anticoll error"; return r;
                }

                st = rf_select(icdev, snr, out size);
                if (st != 0)
                {
                    r.Sucess = false; r.ErrMsg = "select error"; return r;
                }
                // No key is loaded on this path. Authentication uses mode 0 for sector sec, which
                // is 4 by default.
                st = rf_authentication(icdev, 0, sec);
                if (st != 0)
                {
                    r.Sucess = false; r.ErrMsg = "check error"; return r;
                }

                // If the factory was given null card data, this line throws
                // NullReferenceException. The catch then returns that exception's message.
                if (_CardData.CardID == "") { r.Sucess = false; r.ErrMsg = "卡ID为空"; return r; }

                string Msg = "";
                byte[] key = new byte[16];

                // The card ID is written as hex text to block 16 by default. A failure appends
                // Write's validation message, which is empty when rf_write itself fails.
                if (!Write(_Adr + block, _CardData.CardID, ref st, out Msg)) { r.Sucess = false; r.ErrMsg = "写卡ID失败" + Msg; return r; }

                // On success ErrMsg holds the card ID that was written, not an error.
                r.Sucess = true; r.ErrMsg = _CardData.CardID;
                return r;

            }
            catch (Exception ex)
            {
                r.Sucess = false; r.ErrMsg = ex.Message;
                return r;
            }
            finally
            { rf_exit(icdev); }

        }


        public override ReturnData ReadCard()
        {
            int j = 0;
            string CardID = "";
            ReturnData r = new ReturnData();
            try
            {
                if (!InitCard())
                {
                    r.Sucess = false;
                    r.ErrMsg = "初始化时错误";
                    return r;
                }
                ushort tagtype = 0;
                byte size = 0;
                UInt32 snr = 0;
                st = rf_request(icdev, 1, out tagtype);
                if (st != 0)
                {
                    r.Sucess = false; r.ErrMsg = "request error"; return r;
                }

                st = rf_anticoll(icdev, 0, out snr);
                if (st != 0)
                {
                    r.Sucess = false; r.ErrMsg = "anticoll error"; return r;
                }
                st = rf_select(icdev, snr, out size);
                if (st != 0)
                {
                    r.Sucess = false; r.ErrMsg = "select error"; return r;
                }
                st = rf_authentication(icdev, 0, sec);
                if (st != 0)
                {
                    r.Sucess = false; r.ErrMsg = "check error"; return r;
                }
                // The native read fills this builder, which starts at its default capacity. The
                // text is trimmed of surrounding whitespace before it is returned.
                System.Text.StringBuilder value = new System.Text.StringBuilder();
                st = rf_read(icdev, _Adr + block, value);
                if (st == 0)
                {
                    r.ErrMsg = value.ToString().Trim();
                    r.Sucess = true;
                    return r;
                }
                r.ErrMsg = "读卡失败";
                r.Sucess = false;
                return r;

            }
            catch (Exception ex)
            {
                // Unlike WriteCard, this returns the full exception text including the stack
                // trace, not just the message.
                r.ErrMsg = ex.ToString();
                r.Sucess = false;
                return r;
            }
            finally
            { rf_exit(icdev); }
        }
        
        /// <summary>
        /// Does nothing and always reports success. The device is already released at the end of
        /// each read or write.
        /// </summary>
        public override bool CancelCard()
        {
            return true;
        }
        public override bool ExitCard()
        {
            return true;
        }
        public override void ShowConfig()
        {

        }


    }
}
