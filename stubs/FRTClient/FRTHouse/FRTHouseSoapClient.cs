// Stand-in for the FRT in-house service's client (see README).
using System.Data;

namespace FRTClient.FRTHouse
{
    public partial class FRTHouseSoapClient : SoapClient
    {
        public FRTHouseSoapClient(string address) : base(address)
        {
        }

        /// <summary>
        /// The hotel's open (not settled) guest accounts; where is "" or begins with " and ".
        /// </summary>
        public DataTable SelectOpenAccID(SoapHeader h, string HotelID, string where)
        {
            return Db.Select("select AccID, RMNo, GstName, RmRate, PayMthd, ArrDate, DepDate, Remarks from fAccount"
                + " where HotelID=@p0 and Settled=0" + where + " order by RMNo", HotelID);
        }
    }
}
