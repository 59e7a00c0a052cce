// Stand-in for the server's report data (DBFRT.BIL.ReportData), which ReportModule.Report.ExecFuntion calls by
// reflection: each method computes its report's rows on the FRTClient stand-in's database.
using System;
using System.Data;
using System.Windows.Forms;
using FRTClient;

namespace DBFRT.BIL
{
    public class ReportData
    {
        /// <summary>
        /// 充值回执
        /// </summary>
        public static DataTable Recharge(string SAID, string ProfileID)
        {
            try
            {
                return Db.Select("select p.ProfileName, t.SAID, t.STAmount Amount, a.SABalance from mSTrans t join mSacc a on a.SAID = t.SAID, mProfile p"
                    + " where t.SAID = @p0 and t.STType = 1 and p.ProfileID = @p1 order by t.STID desc limit 1", SAID, ProfileID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
    }
}
