// Stand-in for the member service's member-level operations of the stored-value screen (see README): the
// member levels (mClass).
using System.Data;

namespace FRTClient.WebClass
{
    public partial class WebClassSoapClient
    {
        /// <summary>
        /// The levels; where is "" or begins with " where ".
        /// </summary>
        public DataTable GetmClass(SoapHeader h, string where)
        {
            return Db.Select("select * from mClass" + where + " order by ClassType, ClassCode");
        }

        /// <summary>
        /// The level whose code or name is text: its code (strType) and kind (strDType).
        /// </summary>
        public bool GetClassAndType(SoapHeader h, string text, ref string strType, ref string strDType)
        {
            DataTable dt = Db.Select("select ClassCode, ClassType from mClass where ClassCode=@p0 or ClassName=@p0 limit 1", text);
            if (dt.Rows.Count == 0) return false;
            strType = dt.Rows[0]["ClassCode"].ToString();
            strDType = dt.Rows[0]["ClassType"].ToString();
            return true;
        }
    }
}
