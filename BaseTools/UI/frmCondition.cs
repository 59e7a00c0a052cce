using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FRTClient.FRT;

namespace BaseTools.UI
{
    /// <summary>
    /// 条件参数类型
    /// </summary>
    public enum ParamType
    {
        Undefined,
        收银员编号,
        付款方式,
        结算账号,
        帐务账号,
        房间号码,
        开始日期,
        结束日期,
        贵宾,
        房间类型,
        班次
    }

    /// <summary>
    /// 一个查询条件
    /// </summary>
    public class Condition
    {
        public string sCode { get; set; }
        public ParamType ParamType { get; set; }
        public string op { get; set; }
        public string sValue { get; set; }
    }

    /// <summary>
    /// 筛选条件窗口:按表的字段输入条件,确定后由sWhere给出条件语句
    /// </summary>
    public class frmCondition : FormBase
    {
        /// <summary>
        /// 当前代码的条件,没有条件时为null
        /// </summary>
        public static List<Condition> lcondition;
        private static string lcode;
        // 这些表的查询接收以" where "开头的条件,其他表接收以" and "开头的条件
        private static readonly string[] whereTables = { "bBuilding", "uGroup", "bOutlet" };
        private static readonly string[] ops = { "=", "<>", ">", ">=", "<", "<=", "like" };
        private string code;
        private DataGridView dgv;

        public frmCondition(string code)
        {
            this.code = code;
            if (lcode != code)
            {
                lcode = code;
                lcondition = LoadCondition(code);
            }
            InitializeComponent();
        }

        /// <summary>
        /// 报表代码取报表的条件(bReportCond),表名取表的每个字段一个条件
        /// </summary>
        private static List<Condition> LoadCondition(string code)
        {
            DataTable dt;
            try
            {
                dt = FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP).SelectCodeInfo(FRTSysSoap.GetHeader(), "bReportCond", "sCode,ParamType",
                    " and HotelID='" + SysLib.SysVar.HotelID.Replace("'", "''") + "' and Code='" + (code ?? "").Replace("'", "''") + "' order by SeqID");
                if (dt.Rows.Count > 0)
                    return dt.Rows.Cast<DataRow>().Select(r => new Condition { sCode = r["sCode"].ToString(), ParamType = (ParamType)Convert.ToInt32(r["ParamType"]), op = "=", sValue = "" }).ToList();
                if (!Regex.IsMatch(code ?? "", "^[A-Za-z0-9_]+$")) return null; // 只有纯表名才作为表名
                dt = FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP).SelectCodeInfo(FRTSysSoap.GetHeader(), code, "*", " and 1=0");
            }
            catch (Exception)
            {
                return null;
            }
            return dt.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "HotelID")
                .Select(c => new Condition { sCode = c.ColumnName, ParamType = ParamType.Undefined, op = "=", sValue = "" }).ToList();
        }

        /// <summary>
        /// 设置条件的值
        /// </summary>
        public static void SetValue(string name, string value, string op)
        {
            foreach (Condition c in lcondition.Where(c => string.Equals(c.sCode, name, StringComparison.OrdinalIgnoreCase)))
            {
                c.sValue = value;
                c.op = op;
            }
        }

        /// <summary>
        /// 有值的条件组成的条件语句
        /// </summary>
        public string sWhere
        {
            get
            {
                if (lcondition == null) return "";
                List<string> items = new List<string>();
                foreach (Condition c in lcondition.Where(c => !string.IsNullOrEmpty(c.sValue)))
                {
                    string value = c.sValue.Replace("'", "''");
                    items.Add(code + "." + c.sCode + " " + c.op + " '" + (c.op == "like" ? "%" + value + "%" : value) + "'");
                }
                if (items.Count == 0) return "";
                return (whereTables.Contains(code) ? " where " : " and ") + string.Join(" and ", items);
            }
        }

        private void InitializeComponent()
        {
            this.Text = "筛选条件";
            this.ClientSize = new Size(420, 320);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            dgv = new DataGridView();
            dgv.Dock = DockStyle.Fill;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.RowHeadersVisible = false;
            dgv.AutoGenerateColumns = false;
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "sCode", DataPropertyName = "sCode", HeaderText = "字段", ReadOnly = true, Width = 140 });
            DataGridViewComboBoxColumn colOp = new DataGridViewComboBoxColumn { Name = "op", DataPropertyName = "op", HeaderText = "比较", Width = 70 };
            colOp.Items.AddRange(ops);
            dgv.Columns.Add(colOp);
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "sValue", DataPropertyName = "sValue", HeaderText = "值", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            if (lcondition != null)
                dgv.DataSource = new BindingSource { DataSource = lcondition };

            this.Controls.Add(dgv);
            AddOkCancel(delegate { dgv.EndEdit(); this.DialogResult = DialogResult.OK; });
        }
    }
}
