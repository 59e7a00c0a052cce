using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FRTClient.Web;
using LANNEVEL.Member;
using LANNEVEL.SendCard;
using SysLib;

namespace LANNEVEL.Other
{
    /// <summary>
    /// 发行/修改团卡:团体的主卡(会员级别类型'01')和团员卡(frmChildGrpCardEdit)
    /// </summary>
    public class frmGroupCardEdit : frmMainCardEdit
    {
        private int MasterID;
        private TextBox txtGroupNo;
        private DataGridView dgvMember;
        /// <summary>
        /// 新增的团员,确定时按团体主卡发卡
        /// </summary>
        private List<AddMember> newMembers = new List<AddMember>();
        private delegate bool AddMember(int MasterID, ref string strErr);

        public frmGroupCardEdit(SysVar.TStat tstat) : base(tstat, "发行团卡", "01")
        {
            InitGroup();
            dgvMember.DataSource = WSCardSoap.GetSoap(SysVar.MPSIP).GetSendUnSignCard(WSCardSoap.GetHeader(), " where 1 = 0");
        }

        /// <summary>
        /// dr:团体主卡或团员卡的一行
        /// </summary>
        public frmGroupCardEdit(SysVar.TStat tstat, DataRow dr) : base(tstat, "修改团卡", "01")
        {
            InitGroup();
            MasterID = Convert.ToInt32(dr["ProfileMasterID"]);
            FRTClient.WebCard.WebCardSoapClient cws = WSCardSoap.GetSoap(SysVar.MPSIP);
            DataRow master = cws.GetSendUnSignCard(WSCardSoap.GetHeader(), " where cCard.ProfileID = " + MasterID).Rows[0];
            SetColunm(master);
            txtGroupNo.Text = master["ProfileGroupNo"].ToString();
            txtGroupNo.Enabled = false;
            dgvMember.DataSource = cws.GetSendUnSignCard(WSCardSoap.GetHeader(), " where cCard.ProfileMasterID = " + MasterID + " and cCard.ProfileID <> " + MasterID);
        }

        private void InitGroup()
        {
            this.ClientSize = new Size(800, 505);
            txtGroupNo = DialogLayout.Field(this, "团体编号：", "txtGroupNo", new TextBox(), 14);
            dgvMember = DialogLayout.Grid(this, new Rectangle(310, 13, 480, 430), "CardCode", "卡编号", "ProfileName", "姓名",
                "ProfileClassName", "会员级别", "ProfileTel", "电话", "CardStates", "状态");
            DialogLayout.Button(this, "btnAddMember", "新增团员", 600, 460, btnAddMember_Click);
            DialogLayout.Button(this, "btnEditMember", "修改团员", 700, 460, btnEditMember_Click);
        }

        private void btnAddMember_Click(object sender, EventArgs e)
        {
            using (frmChildGrpCardEdit frm = new frmChildGrpCardEdit(SysVar.TStat.Add))
            {
                frm.AddEvent += (CardID, strName, Duty, Tel, Firm, ShareSAcc, GroupID, strClass, ClassName, CardCode, DutyName, validFrom, Pwd, Remarks,
                    SABanlance, MinBanlance, SASalerPrice, SASaler, OpenDate, ValidDate, Paytype) =>
                {
                    DataTable dt = (DataTable)dgvMember.DataSource;
                    DataRow r = dt.NewRow();
                    r["CardCode"] = CardCode;
                    r["ProfileName"] = strName;
                    r["ProfileClassName"] = ClassName;
                    r["ProfileTel"] = Tel;
                    r["CardStates"] = "新增";
                    dt.Rows.Add(r);
                    newMembers.Add((int master, ref string err) => WSCardSoap.GetSoap(SysVar.MPSIP).SendGroupMember(WSCardSoap.GetHeader(), master, CardID, strName,
                        Duty, Tel, Firm, ShareSAcc, strClass, validFrom, Pwd, Remarks, SABanlance, MinBanlance, SASalerPrice, SASaler, OpenDate, ValidDate,
                        Paytype, SysVar.sysinfo.UserID, SysVar.sysinfo.WorkStation, ref err));
                };
                frm.ShowDialog();
            }
        }

        private void btnEditMember_Click(object sender, EventArgs e)
        {
            if (dgvMember.CurrentRow == null || ((DataRowView)dgvMember.CurrentRow.DataBoundItem)["ProfileID"] == DBNull.Value)
                return;
            DataRow row = ((DataRowView)dgvMember.CurrentRow.DataBoundItem).Row;
            using (frmChildGrpCardEdit frm = new frmChildGrpCardEdit(SysVar.TStat.Edit, row))
            {
                frm.EditEvent += (ProfileID, ProName, strClass, Duty, Tel, Firm, Remarks, CardCode, ClassName, DutyName) =>
                {
                    string strErr = "";
                    if (!WSCardSoap.GetSoap(SysVar.MPSIP).UpdateMainCard(WSCardSoap.GetHeader(), ProfileID, ProName, strClass, Tel, Duty, Firm, Remarks, ref strErr))
                    {
                        MessageBox.Show("修改失败！" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    row["ProfileName"] = ProName;
                    row["ProfileClassName"] = ClassName;
                    row["ProfileTel"] = Tel;
                };
                frm.ShowDialog();
            }
        }

        protected override bool Save(SysVar.TStat tstat, ref string strErr)
        {
            if (tstat == SysVar.TStat.Add)
            {
                if (!WSCardSoap.GetSoap(SysVar.MPSIP).SendGroupCard(WSCardSoap.GetHeader(), txtProName.Text, txtGroupNo.Text, Value(cmbCardCode),
                    Value(cmbCardClass), txtTel.Text, Convert.ToDouble(txtSABalance.Text), Convert.ToDouble(txtSAMinBalance.Text),
                    Convert.ToDouble(txtSASalePrice.Text), DateTime.Now, txtSAPwd.Text, ValidTo(), Value(cmbSASaler), txtSAFirm.Text, txtRemarks.Text,
                    Value(cmbPayType), SysVar.sysinfo.UserID, SysVar.sysinfo.WorkStation, ref MasterID, ref strErr))
                    return false;
            }
            else if (!Update(MasterID, ref strErr))
                return false;
            foreach (AddMember add in newMembers)
                if (!add(MasterID, ref strErr))
                    return false;
            return true;
        }
    }
}
