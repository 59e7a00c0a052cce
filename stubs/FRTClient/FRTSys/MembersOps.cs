// Stand-in for the FRT system service's operations of the member screens (see README).
using System.Data;

namespace FRTClient.FRTSys
{
    public partial class FRTSysSoapClient
    {
        /// <summary>
        /// The hotel's room-rate codes as Code, Name.
        /// </summary>
        public DataTable SelectRateCode(SoapHeader h, string HotelID)
        {
            return Db.Select("select Code, CName as Name from bRateCode where HotelID=@p0 order by Code", HotelID);
        }
    }
}
