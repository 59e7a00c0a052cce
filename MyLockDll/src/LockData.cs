/*
 * Carries the parameters for one card operation between the caller and a lock class. DiJiErLock
 * reads DtBeg, DtEnd, LockNo and SerialNum from it. KAMAVALock reads DtBeg, LockNo, TimeLen,
 * TimeUnit and Rno.
 */
using System;

namespace MyLockDll
{
    public class LockData
    {
        private string _Rno;
        /// <summary>
        /// DiJiErLock expects three dash-separated parts, such as "1-2-0305". KAMAVALock instead
        /// parses the whole string as a UInt32, so "020101" becomes 20101.
        /// </summary>
        private string _LockNo;
        /// <summary>
        /// Both writers call DtBeg.Value and DtEnd.Value, so a null throws
        /// InvalidOperationException. Their catch blocks turn that into LastError.
        /// </summary>
        private DateTime? _DtBeg;
        private DateTime? _DtEnd;
        private string _OperID;
        /// <summary>
        /// KAMAVALock copies this straight into CardInfo.ExpireMode, so it must use that struct's
        /// codes: 0 year, 1 month, 2 day, 3 hour.
        /// </summary>
        private ushort _TimeUnit;
        /// <summary>
        /// KAMAVALock casts this to UInt16 for ExpireValue, the number of TimeUnit periods.
        /// </summary>
        private int _TimeLen;
        private bool _ReCover;
        /// <summary>
        /// DiJiErLock takes this modulo 16777215 to form the card password. For example, 16777216
        /// gives "1".
        /// </summary>
        private int _SerialNum;
        private int _GuestIdx;
        private bool _IsShare;
        private string _Remarks;

        public string Rno
        {
            get { return _Rno; }
            set { _Rno = value; }
        }
        public string LockNo
        {
            get { return _LockNo; }
            set { _LockNo = value; }
        }
        public DateTime? DtBeg
        {
            get { return _DtBeg; }
            set { _DtBeg = value; }
        }
        public DateTime? DtEnd
        {
            get { return _DtEnd; }
            set { _DtEnd = value; }
        }
        public string OperID
        {
            get { return _OperID; }
            set { _OperID = value; }
        }
        public ushort TimeUnit
        {
            get { return _TimeUnit; }
            set { _TimeUnit = value; }
        }
        public int TimeLen
        {
            get { return _TimeLen; }
            set { _TimeLen = value; }
        }
        public bool ReCover
        {
            get { return _ReCover; }
            set { _ReCover = value; }
        }
        public int SerialNum
        {
            get { return _SerialNum; }
            set { _SerialNum = value; }
        }
        public int GuestIdx
        {
            get { return _GuestIdx; }
            set { _GuestIdx = value; }
        }
        public bool IsShare
        {
            get { return _IsShare; }
            set { _IsShare = value; }
        }
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }

        /// <summary>
        /// LockNo, TimeUnit, SerialNum, GuestIdx, IsShare and Remarks are not set here and keep
        /// their defaults until assigned through the properties.
        /// </summary>
        public LockData(string rno, DateTime? dtbeg, DateTime? dtend, int tim, bool recover, string operid)
        {
            _Rno = rno;
            _DtBeg = dtbeg;
            _DtEnd = dtend;
            _OperID = operid;
            _ReCover = recover;
            _TimeLen = tim;
        }
        public LockData()
        {
        }
    }
}
