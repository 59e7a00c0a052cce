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
        /// The hotel's open (not settled) guest accounts, named as the pickers bind them; where is "" or begins with " and ".
        /// </summary>
        public DataTable SelectOpenAccID(SoapHeader h, string HotelID, string where)
        {
            return Db.Select("select AccID, RMNo as rmno, GstName as gstname, RmRate as rmrate, PayMthd as paymthd, ArrDate as arrdate, DepDate as depdate, Remarks as remarks from fAccount"
                + " where HotelID=@p0 and Settled=0" + where + " order by RMNo", HotelID);
        }
    }
}
