using System;

namespace LANNEVEL.Member
{
    /// <summary>
    /// One posting row on a charge account, one property per column; it runs no checks, so sign,
    /// range and consistency rules are left to whoever fills it.
    /// </summary>
    public class CTransItem
    {
        /// <summary>
        /// The key column is an int, so an item that was never assigned an account reads as account
        /// 0 instead of failing.
        /// </summary>
        private int _CAID;
        /// <summary>
        /// <para>字段名 : CAID</para> 
        /// <para>字段说明 : 账户ID</para> 
        /// <para>是否主键 : True</para> 
        /// <para>是否可空 : False</para>
        /// </summary>
        public int CAID
        {
            get
            {
                return this._CAID;
            }
            set
            {
                _CAID = value;
            }
        }

        /// <summary>
        /// The string columns keep null as given; no trimming, length limit or empty-string check
        /// is applied before storage.
        /// </summary>
        private string _ItemCode;
        /// <summary>
        /// <para>字段名 : ItemCode</para> 
        /// <para>字段说明 : 科目代码</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public string ItemCode
        {
            get
            {
                return this._ItemCode;
            }
            set
            {
                _ItemCode = value;
            }
        }

        /// <summary>
        /// Although the column is marked nullable, decimal here cannot hold null, so a missing
        /// debit reads as 0 and cannot be told apart from a real zero posting.
        /// </summary>
        private decimal _CTDebit;
        /// <summary>
        /// <para>字段名 : CTDebit</para> 
        /// <para>字段说明 : 借</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public decimal CTDebit
        {
            get
            {
                return this._CTDebit;
            }
            set
            {
                _CTDebit = value;
            }
        }

        /// <summary>
        /// The same applies to the credit: an unset value is 0, so totals that add debits and
        /// credits count missing amounts as zero without any error.
        /// </summary>
        private decimal _CTCredit;
        /// <summary>
        /// <para>字段名 : CTCredit</para> 
        /// <para>字段说明 : 贷</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public decimal CTCredit
        {
            get
            {
                return this._CTCredit;
            }
            set
            {
                _CTCredit = value;
            }
        }

        private string _CTDescript;
        /// <summary>
        /// <para>字段名 : CTDescript</para> 
        /// <para>字段说明 : 帐户描述</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public string CTDescript
        {
            get
            {
                return this._CTDescript;
            }
            set
            {
                _CTDescript = value;
            }
        }

        private string _CTRMType;
        /// <summary>
        /// <para>字段名 : CTRMType</para> 
        /// <para>字段说明 : 房间类型</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public string CTRMType
        {
            get
            {
                return this._CTRMType;
            }
            set
            {
                _CTRMType = value;
            }
        }

        private string _CTRMNo;
        /// <summary>
        /// <para>字段名 : CTRMNo</para> 
        /// <para>字段说明 : 房间号</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public string CTRMNo
        {
            get
            {
                return this._CTRMNo;
            }
            set
            {
                _CTRMNo = value;
            }
        }

        private string _CTRateCode;
        /// <summary>
        /// <para>字段名 : CTRateCode</para> 
        /// <para>字段说明 : 挂账费率</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public string CTRateCode
        {
            get
            {
                return this._CTRateCode;
            }
            set
            {
                _CTRateCode = value;
            }
        }

        /// <summary>
        /// DateTime is a value type, so a posting date that was never set is DateTime.MinValue
        /// rather than null, even though the column allows null.
        /// </summary>
        private DateTime _CTDate;
        /// <summary>
        /// <para>字段名 : CTDate</para> 
        /// <para>字段说明 : 记账日期</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public DateTime CTDate
        {
            // Anything mapping this to a database or a report should treat DateTime.MinValue as
            // empty, since it falls outside the range some database date types accept.
            get
            {
                return this._CTDate;
            }
            set
            {
                _CTDate = value;
            }
        }

        private string _CTShift;
        /// <summary>
        /// <para>字段名 : CTShift</para> 
        /// <para>字段说明 : 记账班次</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public string CTShift
        {
            get
            {
                return this._CTShift;
            }
            set
            {
                _CTShift = value;
            }
        }

        private string _CTInputer;
        /// <summary>
        /// <para>字段名 : CTInputer</para> 
        /// <para>字段说明 : 记账人</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public string CTInputer
        {
            get
            {
                return this._CTInputer;
            }
            set
            {
                _CTInputer = value;
            }
        }

        /// <summary>
        /// The input time has the same default of DateTime.MinValue when unset, and nothing ties it
        /// to the posting date or the shift.
        /// </summary>
        private DateTime _CTInputTime;
        /// <summary>
        /// <para>字段名 : CTInputTime</para> 
        /// <para>字段说明 : 记账时间</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public DateTime CTInputTime
        {
            get
            {
                return this._CTInputTime;
            }
            set
            {
                _CTInputTime = value;
            }
        }

        private string _CTState;
        /// <summary>
        /// <para>字段名 : CTState</para> 
        /// <para>字段说明 : 状态</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public string CTState
        {
            get
            {
                return this._CTState;
            }
            set
            {
                _CTState = value;
            }
        }

        private string _CTRemarks;
        /// <summary>
        /// <para>字段名 : CTRemarks</para> 
        /// <para>字段说明 : 备注</para> 
        /// <para>是否主键 : False</para> 
        /// <para>是否可空 : True</para>
        /// </summary>
        public string CTRemarks
        {
            get
            {
                return this._CTRemarks;
            }
            set
            {
                _CTRemarks = value;
            }
        }
    }
}
