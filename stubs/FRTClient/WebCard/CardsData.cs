// Stand-in for the member service's data of the card screens (see README).
using System;

namespace FRTClient.WebCard
{
    /// <summary>
    /// A card holder (mProfile) as the card service writes it.
    /// </summary>
    public class mProfile
    {
        public string ProfileName { get; set; }
        public string ProfileGroupNo { get; set; }
        public int ProfileSAID { get; set; }
        public string ProfileClass { get; set; }
        public int ProfileMasterID { get; set; }
        public string ProfileType { get; set; }
        public int ProfileSign { get; set; }
        public bool ProfileShareSAcc { get; set; }
        public string ProfileTel { get; set; }
        public string ProfilePwd { get; set; }
        public DateTime? ProfileValidFrom { get; set; }
        public string ProfileDutyTitle { get; set; }
        public string ProfileFirm { get; set; }
        public string ProfileRemarks { get; set; }
        public byte[] ProfilePhoto { get; set; }
    }

    /// <summary>
    /// A new stored-value account (mSacc); its opening balance is booked as a recharge.
    /// </summary>
    public class mSacc
    {
        public double SAMinBalance { get; set; }
        public double SASalePrice { get; set; }
        public string SASaler { get; set; }
        public DateTime? SAOpenDate { get; set; }
        public DateTime? SAValidDate { get; set; }
        public string SATel { get; set; }
        public string SAFirm { get; set; }
        public string SADutyTitle { get; set; }
    }
}
