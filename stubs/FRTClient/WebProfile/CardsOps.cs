// Stand-in for the member service's member operations of the card-issuing centre (see README): the card
// holders (mProfile), a main holder's sub holders being those whose ProfileMasterID is its ProfileID.
using System;

namespace FRTClient.WebProfile
{
    public partial class WebProfileSoapClient
    {
        /// <summary>
        /// True when the holder is a group's (ProfileType '01').
        /// </summary>
        public bool CheckGroup(SoapHeader h, int ProfileMasterID)
        {
            return Convert.ToString(Db.Scalar("select ProfileType from mProfile where ProfileID=@p0", ProfileMasterID)) == "01";
        }

        public int GetMasterID(SoapHeader h, int ProfileID)
        {
            return Convert.ToInt32(Db.Scalar("select ifnull(max(ProfileMasterID), 0) from mProfile where ProfileID=@p0", ProfileID));
        }

        public int GetMaxprofileid(SoapHeader h)
        {
            return Convert.ToInt32(Db.Scalar("select ifnull(max(ProfileID), 0) from mProfile"));
        }

        /// <summary>
        /// True when the holder has sub holders (pvalue 0) or is one (pvalue 1); proID is the main holder.
        /// </summary>
        public bool bHasChildMember(SoapHeader h, int ProfileID, ref int pvalue, ref int proID)
        {
            proID = GetMasterID(h, ProfileID);
            pvalue = proID == ProfileID ? 0 : 1;
            return Convert.ToInt32(Db.Scalar("select count(*) from mProfile where ProfileMasterID=@p0 and ProfileID<>@p0", proID)) > 0;
        }

        /// <summary>
        /// Makes the anonymous main holder and its sub holders members.
        /// </summary>
        public bool UpToMemner(SoapHeader h, int ProfileID, string UserID, ref string strErr)
        {
            if (Db.Execute("update mProfile set ProfileSign=1 where ProfileID=@p0 or ProfileMasterID=@p0", ProfileID) > 0)
                return true;
            strErr = "会员不存在";
            return false;
        }

        /// <summary>
        /// Sets the holder's password; OldPwd null resets it without checking the old one.
        /// </summary>
        public bool AlterPwd(SoapHeader h, int ProfileID, string OldPwd, string NewPwd, ref string strErr)
        {
            if (OldPwd != null && Convert.ToString(Db.Scalar("select ifnull(ProfilePwd, '') from mProfile where ProfileID=@p0", ProfileID)) != OldPwd)
            {
                strErr = "原密码不正确";
                return false;
            }
            return Db.Execute("update mProfile set ProfilePwd=@p0 where ProfileID=@p1", NewPwd, ProfileID) > 0;
        }
    }
}
