using System.Data;
using BaseTools.Controls;
using FRTClient.FRT;
using SysLib;
using Utils;

namespace BaseTools.UI
{
    /// <summary>
    /// 代码下拉框:按CodeType和sWhere取代码列表
    /// </summary>
    public class cmbCode : BtnTextBox
    {
        /// <summary>
        /// 代码种类
        /// </summary>
        public SysVar.TCodeKind CodeType { get; set; }
        /// <summary>
        /// 附加条件
        /// </summary>
        public string sWhere { get; set; }

        /// <summary>
        /// 取代码列表
        /// </summary>
        public void InitValue()
        {
            FRTClient.FRTSys.FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);
            DataTable dt;
            string code = "CodeCode", name = "CodeName";
            if (CodeType == SysVar.TCodeKind.cConsumeType)
            {
                dt = soap.SelectConsumeType(FRTSysSoap.GetHeader(), SysVar.HotelID, sWhere ?? "");
                code = "CONSTYPE";
                name = "CName";
            }
            else
                dt = soap.SelectCodeInfo(FRTSysSoap.GetHeader(), "bCode", "CodeCode, CodeName", " and HotelID = '" + CommUtil.ReplaceStr(SysVar.HotelID)
                    + "' and CodeType = '" + CodeType + "'" + sWhere);
            Items.Clear();
            foreach (DataRow dr in dt.Rows)
                Items.Add(new ListInfo(dr[name].ToString(), dr[code].ToString()));
        }
    }

    /// <summary>
    /// 字典下拉框
    /// </summary>
    public class cmbDirt : cmbCode
    {
    }
}
