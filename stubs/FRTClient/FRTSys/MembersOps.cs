// Stand-in for the FRT system service's operations of the member screens and their report viewer (see README).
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

        /// <summary>
        /// The name of the hotel's user, "" when there is none.
        /// </summary>
        public string GetUserName(SoapHeader h, string HotelID, string UserID)
        {
            return System.Convert.ToString(Db.Scalar("select UsrName from uUser where HotelID=@p0 and UserID=@p1", HotelID, UserID));
        }
    }
}
