// Stand-in for the member service's gift-item operations (see README): a member's gift items (mGInv).
using System;

namespace FRTClient.WebGInv
{
    public partial class WebGInvSoapClient
    {
        public bool Insert(SoapHeader h, int ProfileID, int OutletID, string ItemCode, string GIName, double GIAmount, double GIBalance,
            string GIInputer, DateTime GIInputTime, DateTime GIValidFrom, DateTime GIValidTo, string GIRemarks, double GICost, string WorkStation)
        {
            return Db.Insert("mGInv", new mGInv { ProfileID = ProfileID, OutletID = OutletID, ItemCode = ItemCode, GIName = GIName,
                GIAmount = GIAmount, GIBalance = GIBalance, GIInputer = GIInputer, GIInputTime = GIInputTime, GIValidFrom = GIValidFrom,
                GIValidTo = GIValidTo, GIRemarks = GIRemarks, GICost = GICost, GIStation = WorkStation });
        }

        /// <summary>
        /// Updates the gift item GIID (its member stays).
        /// </summary>
        public bool update(SoapHeader h, int GIID, int OutletID, string ItemCode, string GIName, double GIAmount, double GIBalance,
            string GIInputer, DateTime GIInputTime, DateTime GIValidFrom, DateTime GIValidTo, string GIRemarks, double GICost, string WorkStation)
        {
            return Db.Update("mGInv", new mGInv { GIID = GIID, OutletID = OutletID, ItemCode = ItemCode, GIName = GIName,
                GIAmount = GIAmount, GIBalance = GIBalance, GIInputer = GIInputer, GIInputTime = GIInputTime, GIValidFrom = GIValidFrom,
                GIValidTo = GIValidTo, GIRemarks = GIRemarks, GICost = GICost, GIStation = WorkStation }, "GIID");
        }
    }
}
