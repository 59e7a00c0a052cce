using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FRTClient.FRT;
using SysLib;
using Utils;

namespace BaseTools.UI
{
    /// <summary>
    /// 代码选择窗口:列出一种代码,选中后由sCode给出代码
    /// </summary>
    public class frmGetCode : FormBase
    {
        /// <summary>
        /// 选中的代码
        /// </summary>
        public string sCode = "";
        private DataGridView dgv;
        private TextBox txtSearch;
        private DataView view;

        public frmGetCode(string kind)
        {
            InitializeComponent();
            // The search box filters through view.RowFilter. view is still null while
            // InitializeComponent runs, so nothing there may set txtSearch.Text.
            view = new DataView(GetCodes(kind));
            dgv.DataSource = view;
        }

        /// <summary>
        /// 按代码种类取代码表,列为Code, Name
        /// </summary>
        private static DataTable GetCodes(string kind)
        {
            FRTClient.FRTSys.FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);
            // An unknown kind gives an empty table that still has Code and Name columns, so the
            // grid opens with no rows instead of failing.
            switch (kind)
            {
                case "bSettleClass":
                    return Codes(soap.SelectbSettleClass(FRTSysSoap.GetHeader(), SysVar.HotelID), "ClassID", "CName");
                case "bExchange":
                    return Codes(soap.SelectExchange(FRTSysSoap.GetHeader(), SysVar.HotelID), "Code", "CName");
                case "bConsumeType":
                    return Codes(soap.SelectConsumeType(FRTSysSoap.GetHeader(), SysVar.HotelID, ""), "CONSTYPE", "CName");
                case "Employee":
                case "Saler":
                    // Employee and Saler both list the users cached at startup in
                    // SysVar.HotelUser, narrowed to this hotel. No server call is made.
                    return Codes(CommUtil.CopyToDataTable(SysVar.HotelUser, "HotelID = '" + CommUtil.ReplaceStr(SysVar.HotelID) + "'"), "UserID", "UsrName");
                case "OutletID":
                    return Codes(FRTClient.Web.WSOutletSoap.GetSoap(SysVar.MPSIP).GetsOutLetWere(FRTClient.Web.WSOutletSoap.GetHeader(), ""), "OutletID", "OutletName");
                case "mItem":
                    return Codes(FRTClient.Web.WSItemSoap.GetSoap(SysVar.MPSIP).GetmItemWere(FRTClient.Web.WSItemSoap.GetHeader(), ""), "ItemCode", "ItemName");
                case "ClassName":
                    return Codes(FRTClient.Web.WSClassSoap.GetSoap(SysVar.MPSIP).GetmClass(FRTClient.Web.WSClassSoap.GetHeader(), ""), "ClassCode", "ClassName");
                case "cCard":
                    return Codes(FRTClient.Web.WSCardSoap.GetSoap(SysVar.MPSIP).SelectcCardWere(FRTClient.Web.WSCardSoap.GetHeader(), " where CardState = '1'"), "CardID", "CardCode");
                case "MainCardID":
                    return Codes(FRTClient.Web.WSCardSoap.GetSoap(SysVar.MPSIP).GetSendUnSignCard(FRTClient.Web.WSCardSoap.GetHeader(), " where cCard.CardState = '2' and cCard.ProfileID = cCard.ProfileMasterID"), "CardID", "CardCode");
                case "STPay":
                case "Pfltype":
                case "PflClass":
                    // The code type sent is built from kind: "STPay" gives "stpay", "Pfltype"
                    // gives "pfltype" and "PflClass" gives "pflClass".
                    return Codes(FRTClient.Web.WSCodeSoap.GetSoap(SysVar.MPSIP).SelByType(FRTClient.Web.WSCodeSoap.GetHeader(), kind == "STPay" ? "stpay" : "p" + kind.Substring(1), 0), "CodeCode", "CodeName");
                case "pClass":
                case "mClass":
                    // pClass lists classes with ClassType '00', and mClass lists those with '01'.
                    return Codes(FRTClient.Web.WSClassSoap.GetSoap(SysVar.MPSIP).GetmClass(FRTClient.Web.WSClassSoap.GetHeader(), kind == "pClass" ? " where ClassType = '00'" : " where ClassType = '01'"), "ClassCode", "ClassName");
                case "frtRoomType":
                    return Codes(FRTClient.Web.WSSysSetSoap.GetSoap(SysVar.MPSIP).GetRmType(FRTClient.Web.WSSysSetSoap.GetHeader(), ""), "Code", "CName");
                case "frtRoomPrice":
                    return Codes(FRTClient.Web.WSSysSetSoap.GetSoap(SysVar.MPSIP).GetRmPrice(FRTClient.Web.WSSysSetSoap.GetHeader(), ""), "Code", "CName");
                case "duty":
                    // This indexer throws if CodeInfo has no Duty entry, so Program.LoadServerData
                    // must have run first.
                    return Codes(SysVar.sysinfo.CodeInfo[SysVar.CodeType.Duty], "CodeCode", "CodeName");
                default:
                    return Codes(new DataTable(), "Code", "Name");
            }
        }

        /// <summary>
        /// Every source is copied into two string columns, Code and Name, so the grid, the search
        /// filter and Choose work the same for any kind. DBNull becomes "" through ToString. A
        /// missing codeField or nameField throws.
        /// </summary>
        private static DataTable Codes(DataTable src, string codeField, string nameField)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Name");
            foreach (DataRow dr in src.Rows)
                dt.Rows.Add(dr[codeField].ToString(), dr[nameField].ToString());
            return dt;
        }

        /// <summary>
        /// For the RowFilter LIKE, the search text is escaped: ' is doubled, and [, % and * are
        /// wrapped in brackets so they match literally. Empty text clears the filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.Text = "选择代码";
            this.ClientSize = new Size(360, 400);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            txtSearch = new TextBox();
            txtSearch.Dock = DockStyle.Top;
            txtSearch.TextChanged += delegate
            {
                string s = txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
                view.RowFilter = s == "" ? "" : "Code like '%" + s + "%' or Name like '%" + s + "%'";
            };
            dgv = AddPicker(Choose);
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Code", HeaderText = "代码" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "名称" });
            this.Controls.Add(txtSearch);
        }

        /// <summary>
        /// 选中当前行
        /// </summary>
        private void Choose()
        {
            // There is no current row when the list is empty or the filter matches nothing.
            if (dgv.CurrentRow == null) return;
            // Cells[0] is the Code column because it is the first one added in
            // InitializeComponent.
            sCode = dgv.CurrentRow.Cells[0].Value.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
