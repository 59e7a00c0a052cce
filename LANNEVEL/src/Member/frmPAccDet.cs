/*
 * Shows the point transactions of one points account and lets the user add or delete entries
 * locally before saving them all in one web-service call. The grid is bound to dtPacc. AddRows
 * appends rows to it, delete removes rows from it, and btnOK sends the whole table to Edit. The
 * PTID list and the Flag counter record pending changes, and SetDgvPAccDet refuses to reload while
 * either shows one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FRTClient;
using BaseTools.Controls;
using SysLib;
using Utils;
using FRTClient.Web;
using FRTClient.WebItem;
using FRTClient.WebPTrans;
using FRTClient.WebOutlet;
namespace LANNEVEL.Member
{
    public partial class frmPAccDet : Form
    {
        #region 定义变量
        /// <summary>
        /// Table last returned by GetmPTrans. All local edits change it in place until btnOK sends
        /// it to the service.
        /// </summary>
        private DataTable dtPacc;
        #endregion

        #region 定义属性

        private int PaccID = 0;
        /// <summary>
        /// PTIDs of deleted rows that came from the database (IsDB 1). Rows added locally never
        /// enter this list.
        /// </summary>
        List<int> PTID = new List<int>();
        /// <summary>
        /// Counter stamped into each added row's Flag column and then incremented. For example, two
        /// additions stamp 1 and 2 and leave Flag at 3, so any value above 1 means unsaved
        /// additions.
        /// </summary>
        private int Flag = 1;
        private int _ProfileID = 0;
        private bool Delete = true;
        private bool Insert = true;
        private int iSave = 0;
        #endregion

        public frmPAccDet(int ProfilePAID, int ProfileID)
        {
            InitializeComponent();
            // Only the designer columns appear; they bind through DataPropertyName, and ColFlag
            // has none.
            dgvPAccDet.AutoGenerateColumns = false;
            PaccID = ProfilePAID;
            _ProfileID = ProfileID;
            // Index 0 is the outlet search, so a search works without the user choosing a field.
            cmbSerch.SelectedIndex = 0;
        }

        #region 加载方法
        private void frmPAccDet_Load(object sender, EventArgs e)
        {
            SetDgvPAccDet(" where mPTrans.PAID = " + PaccID);
        }

        private void SetDgvPAccDet(string strWhere)
        {
            // Reloading would replace dtPacc and lose pending additions and the deleted PTIDs, so
            // any pending change blocks the query.
            if (PTID.Count > 0 || Flag > 1)
            {
                MessageBox.Show("积分明细有未保存的修改，请先确定保存后再查询！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            WebPTransSoapClient pTransSoap = WSPTransSoap.GetSoap(SysVar.MPSIP);
            // strWhere is a SQL fragment that starts with " where"; every caller restricts it to
            // this PaccID.
            DataTable dt = pTransSoap.GetmPTrans(WSPTransSoap.GetHeader(), strWhere);
            dgvPAccDet.DataSource = dt;
            dtPacc = dt;
            labPAccDetCnt.Text = dt.Rows.Count.ToString();
        }

        /// <summary>
        /// 添加行
        /// </summary>
        private void AddRows(int outletid, string itemCode, double PTPoint, string ItemName, double PTUsed, double PTLeft, DateTime validDate, DateTime PTDate, string Remarks, string outletName, string itemName)
        {
            // The row takes the schema of the table the service returned, so every column named
            // below must exist in it.
            DataRow dr = dtPacc.NewRow();
            dr["PAID"] = PaccID;
            dr["ItemCode"] = itemCode;
            dr["OutletID"] = outletid;
            dr["ItemName"] = itemName;
            dr["OutletName"] = outletName;
            dr["PTPoint"] = PTPoint;
            dr["PTUsed"] = PTUsed;
            dr["PTLeft"] = PTLeft;
            dr["PTDate"] = PTDate;
            dr["PTRemarks"] = Remarks;
            // This overwrites the itemName value assigned above, so the row keeps the ItemName
            // argument.
            dr["ItemName"] = ItemName;
            dr["PTValidDate"] = validDate;
            dr["PTStates"] = "有效";
            // PTStates is display text. PTState 'A' is the code the status search maps to 有效.
            dr["PTState"] = "A";
            dr["Flag"] = Flag;
            // IsDB 0 marks the row as local, so deleting it skips the HasChanged check and records
            // no PTID.
            dr["IsDB"] = 0;
            Flag = Flag + 1;
            dtPacc.Rows.Add(dr);
            dgvPAccDet.DataSource = dtPacc;
        }
        #endregion

        #region 操作事件
        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The dialog raises AddRowsEvent, which runs AddRows on this form while the dialog is
            // still open.
            using (frmAddPAccDet f = new frmAddPAccDet(dgvPAccDet))
            {
                f.AddRowsEvent += new frmAddPAccDet.AddRows(AddRows);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// 删除积分明细
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvPAccDet.SelectedRows.Count <= 0)
                return;
            int iRow = dgvPAccDet.SelectedRows[0].Index;
            // 1 means the row was loaded from the server; only those rows have a meaningful PTID.
            int iIsDB = Convert.ToInt32(dgvPAccDet.Rows[iRow].Cells["ColIsDB"].Value);
            int iPTID = 0;
            if (iIsDB == 1)
            {
                iPTID = Convert.ToInt32(dgvPAccDet.Rows[iRow].Cells["ColPTID"].Value);
                WebPTransSoapClient pTransSoap = WSPTransSoap.GetSoap(SysVar.MPSIP);
                // Server rows whose points have been partly or fully redeemed cannot be deleted.
                bool hasChange = pTransSoap.HasChanged(WSPTransSoap.GetHeader(), iPTID);
                if (hasChange)
                {
                    MessageBox.Show("积分已被全部或部分核销，不允许删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (MessageBox.Show("确定要删除该积分吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (iIsDB == 1)
                {
                    PTID.Add(iPTID);
                }
                // The bound DataRowView gives the actual table row even when the grid's row order
                // differs from the table's. RemoveAt by index is only the fallback.
                DataRowView drv = dgvPAccDet.Rows[iRow].DataBoundItem as DataRowView;
                if (drv != null)
                    dtPacc.Rows.Remove(drv.Row);
                else
                    dtPacc.Rows.RemoveAt(iRow);
                dgvPAccDet.DataSource = dtPacc;
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strErr = "";
            WebPTransSoapClient pTransSoap = WSPTransSoap.GetSoap(SysVar.MPSIP);
            // The account status is checked on the server before anything is sent.
            bool bCheck = pTransSoap.CheckCanAdd(WSPTransSoap.GetHeader(), PaccID);
            if (!bCheck)
            {
                MessageBox.Show("该积分帐户不是有效状态，禁止修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            System.Collections.ArrayList al = new System.Collections.ArrayList();

            string strDataGridError = "";
            int[] PTIDArr = PTID.ToArray();
            // One call carries the deleted PTIDs and the full table, including IsDB 0 rows. On
            // failure strErr holds the reason and the form stays open with the edits intact.
            if (!pTransSoap.Edit(WSPTransSoap.GetHeader(), PTIDArr, _ProfileID, PaccID, dtPacc, SysVar.sysinfo.UserID, SysVar.sysinfo.WorkStation, ref strErr))
            {
                MessageBox.Show("保存失败-" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.Close();
        }

        private void btnSerchs_Click(object sender, EventArgs e)
        {
            if (cmbSerch.SelectedIndex == -1)
                return;
            if (txtSerchby.Text != "")
            {
                string searchVal = txtSerchby.Text.Trim();
                // The text is embedded in SQL, so quotes go through CommUtil.ReplaceStr first.
                if (searchVal.Contains("'"))
                {
                    searchVal = CommUtil.ReplaceStr(searchVal);
                }
                switch (cmbSerch.SelectedIndex)
                {
                    case 0://按营业点
                        WebOutletSoapClient oSoap = WSOutletSoap.GetSoap(SysVar.MPSIP);
                        // The outlet name is resolved to an ID by the service, and the filter
                        // compares that ID.
                        int outletId = oSoap.GetOutletID(WSOutletSoap.GetHeader(), searchVal);
                        SetDgvPAccDet(" where mPTrans.PAID = " + PaccID + " and mPTrans.OutletID = " + outletId);
                        break;
                    case 1:
                        WebItemSoapClient iSoap = WSItemSoap.GetSoap(SysVar.MPSIP);
                        string itemCode = iSoap.ItemCode(WSItemSoap.GetHeader(), searchVal);
                        // The code is placed in a quoted SQL literal, so single quotes are
                        // doubled.
                        if (itemCode != null)
                            itemCode = itemCode.Replace("'", "''");
                        SetDgvPAccDet(" where mPTrans.PAID = " + PaccID + " and mPTrans.ItemCode = '" + itemCode + "'");
                        break;
                    case 2:
                        try
                        {
                            double PTPoint = Convert.ToDouble(searchVal);
                            // The parsed number is turned back into text with the current culture
                            // and compared as a quoted literal.
                            SetDgvPAccDet(" where mPTrans.PAID = " + PaccID + " and mPTrans.PTPoint = '" + PTPoint + "'");
                        }
                        catch
                        {
                            MessageBox.Show("积分分数格式错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 3:
                        // Status text maps to PTState codes A, C and 0. Any other text matches no
                        // case and runs no query.
                        switch (searchVal)
                        {
                            case "有效":
                                SetDgvPAccDet(" where mPTrans.PAID = " + PaccID + " and PTState = 'A'");
                                break;
                            case "无效":
                                SetDgvPAccDet(" where mPTrans.PAID = " + PaccID + " and PTState = 'C'");
                                break;
                            case "过期"://过期
                                SetDgvPAccDet(" where mPTrans.PAID = " + PaccID + " and PTState = '0'");
                                break;
                        }
                        break;
                    default:
                        // Reached only if the combo box gains items beyond its four designer
                        // entries.
                        SetDgvPAccDet(" where mPTrans.PAID = " + PaccID + " and mPTrans.PTState = ''");
                        break;
                }
            }
            else
            {
                // Empty text reloads the whole account, as Load does. Whitespace-only text is not
                // empty and takes the search branch with an empty value.
                SetDgvPAccDet(" where mPTrans.PAID = " + PaccID);
            }
        }
        #endregion
    }
}
