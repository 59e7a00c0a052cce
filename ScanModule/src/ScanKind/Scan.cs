/*
 * Wraps a native recognition library behind ScanBase. InitDevice reads the library path from the
 * shared INI file, loads that file and starts the recognition core. ScanCard then asks the library
 * to recognise the image at the configured ImgPath and receives fixed-size byte fields in
 * IDCARD_ALL. It copies name, birthday, number and both image files into a fresh TScanInfo.
 * Failures surface as a false return, with a message in LastError except when an exception is
 * swallowed.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using Utils;
using System.Runtime.InteropServices;
using ScanModule.Win;
using ScanModule.Config;

namespace ScanModule.ScanKind
{
    /// <summary>
    /// Concrete scanner that CreateScan builds when given the name "Scan"; the implicit
    /// parameterless constructor is what Activator.CreateInstance needs.
    /// </summary>
    public class Scan : ScanBase
    {
        #region 声明函数

        /// <summary>
        /// Win32 LoadLibrary returns the module handle, or 0 when Windows cannot load the file,
        /// which InitDevice treats as failure.
        /// </summary>
        [DllImport("kernel32")]
        public static extern Int32 LoadLibrary(String libname);

        /// <summary>
        /// InitDevice calls this to start the recognition core; it treats 0 as success and gives
        /// codes 1 and 2 their own messages.
        /// </summary>
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 LoadIdcardLibrary();

        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 GetButtonDownType();

        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern void FreeIdcardLibrary();

        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern string GetVersionInfo();

        /// <summary>
        /// The recognition entry point ScanCard uses: it reads the image file named by imgfile_name
        /// and fills carddata in place through ref. ScanCard treats a return of 0 as success and
        /// afterwards reads HeadImgFName as an image file.
        /// </summary>
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogIdcardExALL(string imgfile_name, ref IDCARD_ALL carddata, bool bSaveResultFile, Int32 nHandPrint, Int32 nContent, string HeadImgFName, Int16 nButtonType);
        /// <summary>
        /// Each ...OnlyALL import takes exactly the same arguments as its ...ALL partner declared
        /// beside it.
        /// </summary>
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogIdcardOnlyALL(string imgfile_name, ref IDCARD_ALL carddata, bool bSaveResultFile, Int32 nHandPrint, Int32 nContent, string HeadImgFName, Int16 nButtonType);

        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogNewIdcardALL(string imgfile_name, ref IDCARD_ALL carddata, bool bSaveResultFile, Int32 nContent, string HeadImgFName);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogNewIdcardOnlyALL(string imgfile_name, ref IDCARD_ALL carddata, bool bSaveResultFile, Int32 nContent, string HeadImgFName);

        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogDPALL(string imgfile_name, ref IDCARD_ALL carddata, bool bSaveResultFile, Int32 nContent, string HeadImgFName);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogDPOnlyALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, Int32 nContent, string HeadImgFName);

        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogPassPortALL(string imgfile_name, ref IDCARD_ALL carddata, bool bSaveResultFile, Int32 nContent, string HeadImgFName);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogPassPortOnlyALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, Int32 nContent, string HeadImgFName);

        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogSoldieryCardALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, Int32 nType, string HeadImgFName);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogSoldieryCardOnlyALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, Int32 nType, string HeadImgFName);

        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogLicenseALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, string HeadImgFName);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogLicenseOnlyALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, string HeadImgFName);

        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogLaissezPasserALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, Int32 nContent, string HeadImgFName);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogLaissezPasserOnlyALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, Int32 nContent, string HeadImgFName);

        /// <summary>
        /// The vehicle-licence pair fills the separate VEHICLELICENS_ALL record instead of
        /// IDCARD_ALL and takes no head-image path.
        /// </summary>
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogVehicleLicenseEXALL(string imgfile_name, ref VEHICLELICENS_ALL VL, bool bSaveResultFile);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogVehicleLicenseEXOnlyALL(string imgfile_name, ref VEHICLELICENS_ALL VL, bool bSaveResultFile);

        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogNewIdcardOnlyTempALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, Int32 nContent, string HeadImgFName);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogNewIdcardTempALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, Int32 nContent, string HeadImgFName);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogNewIdBackALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogNewIdBackOnlyALL(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile);

        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogGDResidencePermitOnlyAll(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, string HeadImgFName);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogGDResidencePermitAll(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, string HeadImgFName);

        // 东莞居住证
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogDongGuanResidencePermitOnlyAll(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, string HeadImgFName);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogDongGuanResidencePermitAll(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, string HeadImgFName);

        // 深圳居住证
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogShenZhenResidencePermitOnlyAll(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, string HeadImgFName);
        [DllImport("RCDLL\\SCAN\\idcarddll.dll")]
        public static extern Int32 RecogShenZhenResidencePermitAll(string imgfile_name, ref IDCARD_ALL card, bool bSaveResultFile, string HeadImgFName);
        #endregion

        #region "结构"
        /// <summary>
        /// Mirror of the native result record. C# structs default to sequential layout, so the
        /// field order and every SizeConst must match the native side byte for byte. The fields
        /// total 40+10+20+50+200+50+10+40+100 = 520 bytes. Text comes back as raw bytes and is
        /// turned into strings by ParamUtil.byteTostring.
        /// </summary>
        public struct IDCARD_ALL
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] sex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] people;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public byte[] birthday;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
            public byte[] address;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public byte[] signdate;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] validterm;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] number;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] other;
        }

        /// <summary>
        /// Follows the same layout rules as IDCARD_ALL for the vehicle-licence record; its twelve
        /// fields total 650 bytes.
        /// </summary>
        public struct VEHICLELICENS_ALL
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] PlateNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public byte[] VehicleType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] Owner;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
            public byte[] Address;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] Model;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] UseCharacter;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] EngineNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] VIN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] RegisterDate;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] IssueDate;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] CheckedGuests;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] CheckedQuality;
        }
        #endregion

        /// <summary>
        /// Raw result of the most recent ScanCard call; it is replaced by a new struct at the start
        /// of every call.
        /// </summary>
        public IDCARD_ALL IDCard;
        bool _Device_Read;
        string _FileFoldPath;

        /// <summary>
        /// Reads ImgPath and HeadPath from the INI file on every call, so a changed path takes
        /// effect on the next scan without running InitDevice again. This method does not check
        /// whether InitDevice has succeeded.
        /// </summary>
        public override bool ScanCard(CardType.TCard ctype)
        {
            IniHelper ini = new IniHelper(ScanBase.configpath);
            string FileFoldPath = ini.ReadValue(ScanBase.iniSection, "ImgPath");
            string HeadFoldPath = ini.ReadValue(ScanBase.iniSection, "HeadPath");

            try
            {
                IDCard = new IDCARD_ALL();
                // Stays -1 for any card type without a case, so such a call drops into the failure
                // branch below with code -1.
                int ret = -1; ;
                switch (ctype)
                {
                    case CardType.TCard.firstCard:
                        // The ImgPath value is both the image handed to the library and, further
                        // down, the file loaded into FullImg; HeadPath plays the same double role
                        // for HeadImg.
                        ret = RecogIdcardExALL(FileFoldPath, ref IDCard, false, 0, 63, HeadFoldPath, 1);
                        break;
                    default:
                        break;
                }

                // Any non-zero code, including the -1 left for card types without a case, is
                // written into LastError. For example, a SecondCard request yields code [-1] and
                // returns false.
                if (ret != 0)
                {
                    this.LastError = "扫描识别一代证失败：" + Environment.NewLine + "错误代码[" + ret.ToString() + "]";

                    return false;
                }

                // A new TScanInfo is built only after recognition succeeded, so a failed
                // recognition leaves the previous ScanInfo untouched. An exception while filling
                // it leaves the partly filled object in place.
                ScanInfo = new TScanInfo();
                ScanInfo.GuestName = ParamUtil.byteTostring(IDCard.name);
                // The birthday bytes are decoded to text first and then parsed by
                // ParamUtil.ToDateTime.
                ScanInfo.Birthday = ParamUtil.ToDateTime(ParamUtil.byteTostring(IDCard.birthday));
                ScanInfo.CardNo = ParamUtil.byteTostring(IDCard.number);
                ScanInfo.CardType = ctype;
                // Both images are read only after the native call returns, from the same paths the
                // library was given.
                ScanInfo.HeadImg = StreamCls.ImageToByte(HeadFoldPath);
                ScanInfo.FullImg = StreamCls.ImageToByte(FileFoldPath);
                return true;
            }
            catch
            {

            }

            // Reached only after an exception above. Unlike a failed recognition, this path does
            // not update LastError, so it may still hold a message from an earlier call.
            return false;
        }

        #region 窗口

        /// <summary>
        /// Shows the configuration form modally; the using block disposes it once ShowDialog
        /// returns.
        /// </summary>
        public override void ShowConfig()
        {
            using (frmConfig f = new frmConfig())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the scan form modally and disposes it when the dialog closes.
        /// </summary>
        public override void ShowWin()
        {
            using (frmScan f = new frmScan())
            {
                f.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Loads the configured library file and starts the recognition core. It returns true only
        /// when LoadLibrary gives a non-zero handle and LoadIdcardLibrary returns 0.
        /// </summary>
        public override bool InitDevice()
        {
            int ret = -1;
            IniHelper ini = new IniHelper(ScanBase.configpath);
            // The FilePath key names the file handed to LoadLibrary. An empty value and a missing
            // file each fail early with their own LastError, before any native call is made.
            string FilePath = ini.ReadValue(ScanBase.iniSection, "FilePath");

            if (string.IsNullOrEmpty(FilePath)) 
            {
                this.LastError = "未配置扫描仪dll路径！"; 
                return false; 
            }

            if (!System.IO.File.Exists(FilePath)) 
            { 
                this.LastError = "扫描仪dll路径不存在！"; 
                return false; 
            }

            try
            {
                // A zero handle means Windows could not load the file, and the recognition core is
                // never started.
                int b = LoadLibrary(FilePath);
                if (0 == b)
                {
                    this.LastError = "加载识别核心：加载识别核心失败！";
                    return false;
                }

                ret = LoadIdcardLibrary(); //加载识别核心
                // Success also writes a message into LastError, so a non-empty LastError alone
                // does not mean failure; only the return value tells.
                if (ret == 0)
                {
                    this.LastError = "加载识别核心：加载识别核心成功！";
                }
                else
                {
                    // Codes 1 and 2 get their own messages and any other code a generic one; every
                    // non-zero code returns false.
                    switch (ret)
                    {
                        case 1:
                            this.LastError = "加载识别核心：加载识别核心失败！";
                            break;
                        case 2:
                            this.LastError = "加载识别核心：硬件加密校验失败！";
                            break;
                        default:
                            this.LastError = "加载识别核心：未知错误！";
                            break;
                    }
                    return false;
                }
            }
            catch(Exception ex)
            {
                // Covers exceptions raised by either native call, such as a DllNotFoundException
                // or an EntryPointNotFoundException, and appends the exception message to
                // LastError.
                this.LastError = "加载识别核心：加载核识别核心失败！"+ex.Message;

                return false;
            }
            return true;
        }
    }
}
