/*
 * Declares two P/Invoke entry points, Encry and Decry, in the native DES.DLL. Each passes and
 * returns an ANSI string under the stdcall convention.
 */
using System.Runtime.InteropServices;

namespace Utils
{
    public class DesDll
    {
        [DllImport("DES.DLL", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "Encry")]
        public static extern string Encry(string str);

        [DllImport("DES.DLL", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "Decry")]
        public static extern string Decry(string str);

    }
}
