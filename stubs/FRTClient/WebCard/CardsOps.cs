// Stand-in for the member service's card operations of the card-issuing centre (see README): the cards
// (cCard: CardState '1' in stock, '2' held, '3' lost, '4' voided), their holders (mProfile: ProfileSign 1
// a member, 0 an anonymous card; ProfileType '01' a group), accounts (mSacc) and log (mCardLog).
using System;
using System.Data;
using System.Linq;

namespace FRTClient.WebCard
{
    public partial class WebCardSoapClient
    {
        private const string CardList = "select * from (select cCard.*, p.ProfileName, p.ProfileClass, p.ProfileMasterID, p.ProfileGroupNo,"
            + " p.ProfileType, p.ProfileShareSAcc, p.ProfileTel, p.ProfilePwd, p.ProfileValidFrom, p.ProfileDutyTitle, p.ProfileFirm,"
            + " p.ProfileRemarks, p.ProfilePhoto, p.ProfileSign, mClass.ClassName ProfileClassName,"
            + " case cCard.CardState when '1' then '在库' when '2' then '持有' when '3' then '挂失' when '4' then '作废' end CardStates,"
            + " (select CardCode from cCard m where m.CardID = cCard.MainCardID) MainCardCode, ifnull(s.SABalance, 0) SABalance,"
            + " ifnull(s.SAMinBalance, 0) SAMinBalance, ifnull(s.SASalePrice, 0) SASalePrice, s.SASaler, s.SAOpenDate, s.SAValidDate,"
            + " ifnull(a.PATTLCharge, 0) PATTLCharge, ifnull(a.PATTLPoint, 0) PATTLPoint, ifnull(a.PAPointLeft, 0) PAPointLeft from cCard"
            + " join mProfile p on p.ProfileID = cCard.ProfileID left join mSacc s on s.SAID = cCard.SAID"
            + " left join mPAcc a on a.PAID = p.ProfilePAID left join mClass on mClass.ClassCode = p.ProfileClass) cCard";

        /// <summary>
        /// The members' cards; strWhere begins with " where " and names cCard's columns.
        /// </summary>
        public DataTable GetSendSignCard(SoapHeader h, string strWhere)
        {
            return Db.Select("select * from (" + CardList + " where ProfileSign = 1) cCard" + strWhere + " order by CardCode");
        }

        /// <summary>
        /// The anonymous cards, MainCardID being the main card's code for a child card.
        /// </summary>
        public DataTable GetSendUnSignCard(SoapHeader h, string strWhere)
        {
            DataTable dt = TextID(Db.Select("select * from (" + CardList + " where ProfileSign = 0) cCard" + strWhere + " order by CardCode"));
            dt.Columns.Remove("MainCardID");
            dt.Columns["MainCardCode"].ColumnName = "MainCardID";
            return dt;
        }

        /// <summary>
        /// The cards with CardID as text, the way the callers pass it; rows may be added with any columns left empty.
        /// </summary>
        private static DataTable TextID(DataTable dt)
        {
            dt.PrimaryKey = null;
            dt.Constraints.Clear();
            foreach (DataColumn c in dt.Columns)
                c.AllowDBNull = true;
            DataColumn id = dt.Columns.Add("CardID_", typeof(string));
            foreach (DataRow r in dt.Rows)
                r[id] = r["CardID"].ToString();
            id.SetOrdinal(dt.Columns["CardID"].Ordinal);
            dt.Columns.Remove("CardID");
            id.ColumnName = "CardID";
            return dt;
        }

        private static void Log(object CardID, string action, string UserID, string remarks)
        {
            Db.Execute("insert into mCardLog (CardID, LogTime, LogAction, LogUser, LogRemarks) values (@p0, @p1, @p2, @p3, @p4)",
                CardID, DateTime.Now, action, UserID, remarks);
        }

        /// <summary>
        /// The card's log, newest first.
        /// </summary>
        public DataTable GetCardLog(SoapHeader h, string CardID)
        {
            return Db.Select("select mCardLog.*, (select UsrName from uUser where UserID = LogUser limit 1) UsrName from mCardLog"
                + " where CardID=@p0 order by LogID desc", CardID);
        }

        /// <summary>
        /// The stored-value transactions made with the card, newest first.
        /// </summary>
        public DataTable GetCardBill(SoapHeader h, string CardID)
        {
            return Db.Select("select mSTrans.*, " + WebStrans.WebStransSoapClient.STTypeName + " from mSTrans where CardID=@p0 order by STID desc", CardID);
        }

        /// <summary>
        /// Returns the profile's card to stock (CardState).
        /// </summary>
        public bool ReturnCard(SoapHeader h, int ProfileID, string CardState, string UserID, ref string strErr)
        {
            string id = GetCardIDByProID(h, ProfileID);
            if (id == "")
            {
                strErr = "该会员没有卡片";
                return false;
            }
            Db.Execute("update cCard set CardState=@p0, ProfileID=null, SAID=null, MainCardID=null where CardID=@p1", CardState, id);
            Log(id, "退卡入库", UserID, "");
            return true;
        }

        /// <summary>
        /// action 1 reports the card lost, 2 cancels that, 3 voids it.
        /// </summary>
        public bool SetState(SoapHeader h, string CardID, int action, string UserID, ref string strErr)
        {
            string[] from = { "", "2", "3", "23" };
            string[] to = { "", "3", "2", "4" };
            string[] names = { "", "申报挂失", "取消挂失", "卡片作废" };
            string state = Convert.ToString(Db.Scalar("select CardState from cCard where CardID=@p0", CardID));
            if (state == "" || !from[action].Contains(state))
            {
                strErr = "卡片状态不符";
                return false;
            }
            Db.Execute("update cCard set CardState=@p0 where CardID=@p1", to[action], CardID);
            Log(CardID, names[action], UserID, "");
            return true;
        }

        /// <summary>
        /// True when the main card's profile has sub cards held or lost; ProIDs are their profiles.
        /// </summary>
        public bool bHaveSendCldCard(SoapHeader h, int ProfileID, ref object[] ProIDs)
        {
            ProIDs = Db.Select("select p.ProfileID from mProfile p join cCard c on c.ProfileID = p.ProfileID where p.ProfileMasterID=@p0"
                + " and p.ProfileID<>@p0 and c.CardState in ('2', '3')", ProfileID).Rows.Cast<DataRow>().Select(r => r[0]).ToArray();
            return ProIDs.Length > 0;
        }

        public string GetCardIDByProID(SoapHeader h, int ProfileID)
        {
            return Convert.ToString(Db.Scalar("select CardID from cCard where ProfileID=@p0 order by CardID desc limit 1", ProfileID));
        }

        public int GetSAID(SoapHeader h, string CardCode)
        {
            return Convert.ToInt32(Db.Scalar("select ifnull(max(SAID), 0) from cCard where CardCode=@p0", CardCode));
        }

        /// <summary>
        /// True when the card is in stock.
        /// </summary>
        public bool CheckCardIn(SoapHeader h, string CardCode)
        {
            return Convert.ToInt32(Db.Scalar("select count(*) from cCard where CardCode=@p0 and CardState='1'", CardCode)) > 0;
        }

        public string GetCarIDbyCode(SoapHeader h, string CardCode)
        {
            return Convert.ToString(Db.Scalar("select CardID from cCard where CardCode=@p0", CardCode));
        }

        public string GetCardCodebyID(SoapHeader h, string CardID)
        {
            return Convert.ToString(Db.Scalar("select CardCode from cCard where CardID=@p0", CardID));
        }

        /// <summary>
        /// Puts a new card code into stock.
        /// </summary>
        public bool CardIn(SoapHeader h, string CardCode, string Remarks, string UserID, ref string strErr)
        {
            if (GetCarIDbyCode(h, CardCode) != "")
            {
                strErr = "卡编号已存在";
                return false;
            }
            Db.Execute("insert into cCard (CardCode, CardState, CardRemarks) values (@p0, '1', @p1)", CardCode, Remarks);
            Log(GetCarIDbyCode(h, CardCode), "入库", UserID, Remarks);
            return true;
        }

        /// <summary>
        /// Issues a card in stock to a member.
        /// </summary>
        public bool SendCard(SoapHeader h, int ProfileID, string CardID, string UserID, ref string strErr)
        {
            if (!InStock(CardID, ref strErr))
                return false;
            Db.Execute("update cCard set CardState='2', ProfileID=@p0, SAID=(select ProfileSAID from mProfile where ProfileID=@p0) where CardID=@p1",
                ProfileID, CardID);
            Log(CardID, "发卡", UserID, "");
            return true;
        }

        private static bool InStock(string CardID, ref string strErr)
        {
            if (Convert.ToString(Db.Scalar("select CardState from cCard where CardID=@p0", CardID)) == "1")
                return true;
            strErr = "卡片不在库中";
            return false;
        }

        /// <summary>
        /// Moves the profile from its card to a new card in stock; the old card is voided and the sub cards follow the new one.
        /// </summary>
        public bool ChangeCard(SoapHeader h, int ProfileID, string NewCardID, string UserID, ref string strErr)
        {
            string old = GetCardIDByProID(h, ProfileID);
            if (!InStock(NewCardID, ref strErr))
                return false;
            Db.Execute("update cCard set CardState='2', ProfileID=@p0, (SAID, MainCardID, CardRemarks)=(select SAID, MainCardID, CardRemarks"
                + " from cCard where CardID=@p1) where CardID=@p2", ProfileID, old, NewCardID);
            Db.Execute("update cCard set CardState='4' where CardID=@p0", old);
            Db.Execute("update cCard set MainCardID=@p0 where MainCardID=@p1", NewCardID, old);
            Log(old, "换发新卡", UserID, GetCardCodebyID(h, NewCardID));
            Log(NewCardID, "换发新卡", UserID, GetCardCodebyID(h, old));
            return true;
        }

        /// <summary>
        /// Issues an anonymous main card: a new holder with its own account.
        /// </summary>
        public bool SendMainCard(SoapHeader h, string ProName, string CardID, string ClassCode, string Tel, double SABalance, double SAMinBalance,
            double SASalePrice, DateTime? OpenDate, string Pwd, DateTime? ValidDate, DateTime? ValidFrom, string SASaler, string DutyTitle,
            string Firm, string Remarks, string Photo, string PayType, string UserID, string WorkStation, ref string strErr)
        {
            int id = 0;
            return Issue(new mProfile { ProfileName = ProName, ProfileClass = ClassCode, ProfileType = "00", ProfileTel = Tel, ProfilePwd = Pwd,
                ProfileValidFrom = ValidFrom, ProfileDutyTitle = DutyTitle, ProfileFirm = Firm, ProfileRemarks = Remarks, ProfilePhoto = Image(Photo) },
                CardID, null, new mSacc { SAMinBalance = SAMinBalance, SASalePrice = SASalePrice, SASaler = SASaler, SAOpenDate = OpenDate,
                SAValidDate = ValidDate, SATel = Tel, SAFirm = Firm, SADutyTitle = DutyTitle }, SABalance, PayType, UserID, WorkStation, ref id, ref strErr);
        }

        /// <summary>
        /// Issues a child card under the main card MainCardID, sharing its account (SAIDShare 1) or with its own.
        /// </summary>
        public bool SendChildCard(SoapHeader h, string ProName, string MainCardID, string CardID, string ClassCode, string Tel, double SABalance,
            double SAMinBalance, double SASalePrice, DateTime? OpenDate, int SAIDShare, string Pwd, string SAPayType, DateTime? ValidDate,
            DateTime? ValidFrom, string SASaler, string DutyTitle, string Firm, string Remarks, string Photo, string PayType, string UserID,
            string WorkStation, ref string strErr)
        {
            DataTable main = Db.Select("select ProfileID, SAID from cCard where CardID=@p0 and CardState in ('2', '3')", MainCardID);
            if (main.Rows.Count == 0)
            {
                strErr = "主卡不是有效卡片";
                return false;
            }
            int id = 0;
            mProfile p = new mProfile { ProfileName = ProName, ProfileClass = ClassCode, ProfileType = "00", ProfileShareSAcc = SAIDShare == 1,
                ProfileMasterID = Convert.ToInt32(main.Rows[0]["ProfileID"]), ProfileTel = Tel, ProfilePwd = Pwd, ProfileValidFrom = ValidFrom,
                ProfileDutyTitle = DutyTitle, ProfileFirm = Firm, ProfileRemarks = Remarks, ProfilePhoto = Image(Photo) };
            if (SAIDShare == 1)
                p.ProfileSAID = Convert.ToInt32(main.Rows[0]["SAID"]);
            return Issue(p, CardID, MainCardID, SAIDShare == 1 ? null : new mSacc { SAMinBalance = SAMinBalance, SASalePrice = SASalePrice,
                SASaler = SASaler, SAOpenDate = OpenDate, SAValidDate = ValidDate, SATel = Tel, SAFirm = Firm, SADutyTitle = DutyTitle },
                SABalance, SAPayType, UserID, WorkStation, ref id, ref strErr);
        }

        /// <summary>
        /// Issues a group's card (ProfileType '01'); ProfileID is the group's holder.
        /// </summary>
        public bool SendGroupCard(SoapHeader h, string ProName, string GroupNo, string CardID, string ClassCode, string Tel, double SABalance,
            double SAMinBalance, double SASalePrice, DateTime? OpenDate, string Pwd, DateTime? ValidDate, string SASaler, string Firm,
            string Remarks, string PayType, string UserID, string WorkStation, ref int ProfileID, ref string strErr)
        {
            return Issue(new mProfile { ProfileName = ProName, ProfileGroupNo = GroupNo, ProfileClass = ClassCode, ProfileType = "01",
                ProfileTel = Tel, ProfilePwd = Pwd, ProfileFirm = Firm, ProfileRemarks = Remarks }, CardID, null, new mSacc { SAMinBalance = SAMinBalance,
                SASalePrice = SASalePrice, SASaler = SASaler, SAOpenDate = OpenDate, SAValidDate = ValidDate, SATel = Tel, SAFirm = Firm },
                SABalance, PayType, UserID, WorkStation, ref ProfileID, ref strErr);
        }

        /// <summary>
        /// Issues a group member's card under the group's holder MasterID, sharing the group's account (ShareSAcc 1) or with its own.
        /// </summary>
        public bool SendGroupMember(SoapHeader h, int MasterID, string CardID, string ProName, string Duty, string Tel, string Firm, int ShareSAcc,
            string ClassCode, DateTime? ValidFrom, string Pwd, string Remarks, double SABalance, double SAMinBalance, double SASalePrice,
            string SASaler, DateTime? OpenDate, DateTime? ValidDate, string PayType, string UserID, string WorkStation, ref string strErr)
        {
            DataTable master = Db.Select("select ProfileGroupNo, ProfileSAID from mProfile where ProfileID=@p0", MasterID);
            int id = 0;
            mProfile p = new mProfile { ProfileName = ProName, ProfileGroupNo = master.Rows[0]["ProfileGroupNo"].ToString(), ProfileClass = ClassCode,
                ProfileType = "01", ProfileMasterID = MasterID, ProfileShareSAcc = ShareSAcc == 1, ProfileTel = Tel, ProfilePwd = Pwd,
                ProfileValidFrom = ValidFrom, ProfileDutyTitle = Duty, ProfileFirm = Firm, ProfileRemarks = Remarks };
            if (ShareSAcc == 1)
                p.ProfileSAID = Convert.ToInt32(master.Rows[0]["ProfileSAID"]);
            return Issue(p, CardID, null, ShareSAcc == 1 ? null : new mSacc { SAMinBalance = SAMinBalance, SASalePrice = SASalePrice,
                SASaler = SASaler, SAOpenDate = OpenDate, SAValidDate = ValidDate, SATel = Tel, SAFirm = Firm, SADutyTitle = Duty },
                SABalance, PayType, UserID, WorkStation, ref id, ref strErr);
        }

        private static byte[] Image(string base64)
        {
            return string.IsNullOrEmpty(base64) ? null : Convert.FromBase64String(base64);
        }

        /// <summary>
        /// Links the card in stock to a new anonymous holder, with a new account (acc) or the holder's ProfileSAID;
        /// a balance on a new account is its opening recharge.
        /// </summary>
        private static bool Issue(mProfile p, string CardID, string MainCardID, mSacc acc, double SABalance, string PayType, string UserID,
            string WorkStation, ref int ProfileID, ref string strErr)
        {
            if (!InStock(CardID, ref strErr))
                return false;
            if (acc != null)
            {
                Db.Insert("mSacc", acc);
                p.ProfileSAID = Convert.ToInt32(Db.Scalar("select max(SAID) from mSacc"));
            }
            Db.Insert("mProfile", p);
            ProfileID = Convert.ToInt32(Db.Scalar("select max(ProfileID) from mProfile"));
            if (p.ProfileMasterID == 0)
                Db.Execute("update mProfile set ProfileMasterID=ProfileID where ProfileID=@p0", ProfileID);
            Db.Execute("update cCard set CardState='2', ProfileID=@p0, SAID=@p1, MainCardID=@p2, CardRemarks=@p3 where CardID=@p4",
                ProfileID, p.ProfileSAID, MainCardID, p.ProfileRemarks, CardID);
            Log(CardID, "发卡", UserID, "");
            return acc == null || SABalance <= 0 || new WebStrans.WebStransSoapClient(null).SaveSTrans(null, p.ProfileSAID, ProfileID, 1, SABalance,
                "", PayType, "开户充值", UserID, WorkStation, ref strErr);
        }

        /// <summary>
        /// Updates the holder's data of a main, child or group card.
        /// </summary>
        public bool UpdateMainCard(SoapHeader h, int ProfileID, string Name, string ClassCode, string Tel, string DutyTitle, string Firm,
            string Remarks, ref string strErr)
        {
            Db.Execute("update cCard set CardRemarks=@p0 where ProfileID=@p1", Remarks, ProfileID);
            if (Db.Execute("update mProfile set ProfileName=@p0, ProfileClass=@p1, ProfileTel=@p2, ProfileDutyTitle=@p3, ProfileFirm=@p4,"
                + " ProfileRemarks=@p5 where ProfileID=@p6", Name, ClassCode, Tel, DutyTitle, Firm, Remarks, ProfileID) > 0)
                return true;
            strErr = "会员不存在";
            return false;
        }

        /// <summary>
        /// The members that hold no card.
        /// </summary>
        public DataTable GetNoCardMember(SoapHeader h)
        {
            return Db.Select("select p.ProfileID, p.ProfileName, p.ProfileGroupNo, mClass.ClassName ProfileClassName, p.ProfileTel from mProfile p"
                + " left join mClass on mClass.ClassCode = p.ProfileClass where p.ProfileSign = 1 and not exists (select 1 from cCard c"
                + " where c.ProfileID = p.ProfileID and c.CardState in ('2', '3')) order by p.ProfileID");
        }
    }
}
