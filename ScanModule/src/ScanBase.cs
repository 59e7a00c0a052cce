/*
 * Defines the contract every scanner implements, plus a factory that builds a concrete scanner
 * from its class name. Implementations report failure through a false return with a message in
 * LastError, and publish results through ScanInfo.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Utils;

namespace ScanModule
{
    public abstract class ScanBase
    {
        public string LastError;
        private TScanInfo _ScanInfo;
        public TScanInfo ScanInfo
        {
            get { return _ScanInfo; }
            set { _ScanInfo = value; }
        }

        public abstract bool ScanCard(CardType.TCard ctype);
        public abstract void ShowConfig();
        public abstract void ShowWin();
        public abstract bool InitDevice();

        /// <summary>
        /// Looks up ScanModule.ScanKind plus the given name in this assembly, so "Scan" gives
        /// ScanModule.ScanKind.Scan. An unknown name leaves streamType null, and a class that is
        /// not a ScanBase fails the cast; both end in a new Exception whose message joins the
        /// original and any inner message.
        /// </summary>
        public static ScanBase CreateScan(string type)
        {
            try
            {
                Assembly assem = Assembly.GetExecutingAssembly();
                Type streamType = assem.GetType("ScanModule.ScanKind." + type);
                object newStream = Activator.CreateInstance(streamType);
                if (newStream != null)
                {
                    return (ScanBase)newStream;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + (ex.InnerException != null ? ex.InnerException.Message : ""));
            }

            return null;
        }

        /// <summary>
        /// INI file in the application base directory; implementations read their keys from it
        /// under the iniSection name.
        /// </summary>
        public static string configpath = AppDomain.CurrentDomain.BaseDirectory + "ScanConfig.ini";
        public static string iniSection = "BELRIVAN";
    }
}
