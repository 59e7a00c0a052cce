// Stand-in for the member service's setting operations of the card screens (see README): the member
// system's settings (mValue).
namespace FRTClient.WebValue
{
    public partial class WebValueSoapClient
    {
        /// <summary>
        /// The setting's value, "" when it is not set.
        /// </summary>
        public string GetsValue(SoapHeader h, string name)
        {
            return System.Convert.ToString(Db.Scalar("select VValue from mValue where VName=@p0", name));
        }
    }
}
