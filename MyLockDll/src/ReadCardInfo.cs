/*
 * Holds the outcome of reading or writing a card, filled by the lock classes and exposed through
 * their ReadInfo. The radio-frequency lock sets card, room, begin and end; the T-card lock sets
 * card, room, end, ErrorID and IsBlankCard. Properties nobody sets keep their defaults: null, 0,
 * false or DateTime.MinValue.
 */
using System;

namespace MyLockDll
{
    /// <summary>
    /// 读到的卡信息 
    /// </summary>
    public class ReadCardInfo
    {
        private string _CardNO;

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNO
        {
            get { return _CardNO; }
            set { _CardNO = value; }
        }
        private string _RoomNO;

        /// <summary>
        /// 房间号
        /// </summary>
        public string RoomNO
        {
            get { return _RoomNO; }
            set { _RoomNO = value; }
        }

        /// <summary>
        /// Stays at DateTime.MinValue when a lock cannot parse or does not report a begin time.
        /// </summary>
        private DateTime _DBegin;

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime DBegin
        {
            get { return _DBegin; }
            set { _DBegin = value; }
        }
        private DateTime _DEnd;

        /// <summary>
        /// 退房时间
        /// </summary>
        public DateTime DEnd
        {
            get { return _DEnd; }
            set { _DEnd = value; }
        }

        private int _ValidTimes;

        /// <summary>
        /// 有效时长
        /// </summary>
        public int ValidTimes
        {
            get { return _ValidTimes; }
            set { _ValidTimes = value; }
        }
        private string _ValidUnit;

        /// <summary>
        /// 时长单位
        /// </summary>
        public string ValidUnit
        {
            get { return _ValidUnit; }
            set { _ValidUnit = value; }
        }
        private bool _isEmpty;

        /// <summary>
        /// 空卡是否置
        /// </summary>
        public bool isEmpty
        {
            get { return _isEmpty; }
            set { _isEmpty = value; }
        }
        private bool _isDisable;

        /// <summary>
        /// 快速屏蔽是否置
        /// </summary>
        public bool isDisable
        {
            get { return _isDisable; }
            set { _isDisable = value; }
        }

        /// <summary>
        /// Set by the T-card lock only when the SDK returns -700.
        /// </summary>
        private bool _IsBlankCard;
        /// <summary>
        /// 是否未写过的卡片
        /// </summary>
        public bool IsBlankCard
        {
            get { return _IsBlankCard; }
            set { _IsBlankCard = value; }
        }

        /// <summary>
        /// Holds the lock's raw result code on failure; it is 0 after a successful read and also
        /// after an exception in the T-card read.
        /// </summary>
        private int _ErrorID;
        /// <summary>
        /// 错误ID，指向配置文件中的某一项，可用于在对话框中显示
        /// </summary>
        public int ErrorID
        {
            get { return _ErrorID; }
            set { _ErrorID = value; }
        }

        private bool _NeedRead;
        /// <summary>
        /// 是否需要读卡
        /// </summary>
        public bool NeedRead
        {
            get { return _NeedRead; }
            set { _NeedRead = value; }
        }
        private string _Remarks;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public ReadCardInfo() { }
        
    }
}
