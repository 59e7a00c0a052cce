// Stand-in for the member service's item operations of the points screens (see README).
namespace FRTClient.WebItem
{
    public partial class WebItemSoapClient
    {
        /// <summary>
        /// The code of the item of that name, null when none.
        /// </summary>
        public string ItemCode(SoapHeader h, string ItemName)
        {
            return (string)Db.Scalar("select ItemCode from mItem where ItemName=@p0", ItemName);
        }
    }
}
