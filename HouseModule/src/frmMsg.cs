/*
 * A message editor for guest accounts: ShowDgv loads one row per message from the FRTHouse web
 * service into dgvMessege, and the detail controls below the grid mirror whichever row is
 * selected. dgvMessege_SelectionChanged copies the selected row into the controls, and each
 * control's change handler writes edits back into that row's cells, so the grid is the only store
 * of edited values. Deleted server rows are queued in _lDel. btnOK_Click then sends every
 * remaining row and the queued IDs in one SaveMessage call and reloads the grid from the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using FRTClient.FRTHouse;
using BaseTools.Controls;
using BaseTools.UI;
using FRTClient.FRT;
using Utils;
using SysLib;


namespace HouseModule
{
    public partial class frmMsg : Form
    {
        /// <summary>
        /// Accounts whose messages are listed. The first entry is the default account for new rows,
        /// and the whole list is sent again when the grid is reloaded after a save.
        /// </summary>
        List<string> _AccID = new List<string>();
        string _RmNo;
        string _GestName;
        /// <summary>
        /// MsgIDs of server rows removed with btnDelRow. They are sent only on save and are cleared
        /// after each save attempt.
        /// </summary>
        List<int> _lDel = new List<int>();

        public frmMsg(List<string> AccID, string GestName, string RoomNo)
        {
            InitializeComponent();
            _AccID = AccID;
            _GestName = GestName;
            _RmNo = RoomNo;

            // Fills the code lists of the cmbCode and cmbDirt controls before ShowDgv loads rows,
            // since loading a row sets SelectValue on those controls.
            InitCombox(groupBox1.Controls);
            // With more than one account the form only views: the add, delete and save buttons are
            // hidden, so rows can be selected but not saved.
            if (AccID.Count > 1)
            {
                btnAddRow.Visible = false;
                btnDelRow.Visible = false;
                btnOK.Visible = false;
            }
            ShowDgv(AccID);
        }

        /// <summary>
        /// Recursive walk over a control tree. Controls are matched by full type name, so only
        /// these two exact types are initialised; children are visited whatever the parent's type.
        /// </summary>
        protected void InitCombox(Control.ControlCollection ctc)
        {
            foreach (Control ctl in ctc)
            {
                switch (ctl.GetType().ToString())
                {
                    case "BaseTools.UI.cmbCode":
                        (ctl as cmbCode).InitValue();
                        break;
                    case "BaseTools.UI.cmbDirt":
                        (ctl as cmbDirt).InitValue();
                        break;
                    default:
                        break;
                }
                if (ctl.HasChildren)
                {
                    InitCombox(ctl.Controls);
                }
            }
        }

        private void ShowDgv(List<string> AccID)
        {
            FRTHouseSoapClient s = FRTHouseSoap.GetSoap(SysVar.FRTIP);
            // One DataTable covering all given accounts. A null table leaves the grid empty.
            DataTable dt = s.GetMessage(FRTHouseSoap.GetHeader(), SysVar.HotelID, AccID.ToArray());
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgvMessege.Rows.Add();
                    int r = dgvMessege.Rows.Count - 1;
                    dgvMessege.Rows[r].Cells["ColRmNo"].Value = ParamUtil.ToStr(dt.Rows[i]["RmNo"]);
                    dgvMessege.Rows[r].Cells["ColGstName"].Value = ParamUtil.ToStr(dt.Rows[i]["GstName"]);
                    dgvMessege.Rows[r].Cells["ColContent"].Value = ParamUtil.ToStr(dt.Rows[i]["Content"]);
                    if (dt.Rows[i]["SendDate"] != DBNull.Value)
                    {
                        // A DBNull SendDate leaves the cell null, and SetMo later sends DBNull for
                        // that row.
                        dgvMessege.Rows[r].Cells["ColSendDate"].Value = ParamUtil.ToDateTime(dt.Rows[i]["SendDate"]);
                    }
                    dgvMessege.Rows[r].Cells["ColAccID"].Value = ParamUtil.ToInt(dt.Rows[i]["AccID"]);
                    dgvMessege.Rows[r].Cells["ColClerk"].Value = ParamUtil.ToStr(dt.Rows[i]["Clerk"]);
                    dgvMessege.Rows[r].Cells["ColMsgID"].Value = ParamUtil.ToInt(dt.Rows[i]["MsgID"]);
                    dgvMessege.Rows[r].Cells["ColLastopt"].Value = ParamUtil.ToStr(dt.Rows[i]["Lastopt"]);
                    dgvMessege.Rows[r].Cells["ColCategory"].Value = ParamUtil.ToStr(dt.Rows[i]["Category"]);
                    dgvMessege.Rows[r].Cells["ColSendMode"].Value = ParamUtil.ToStr(dt.Rows[i]["SendMode"]);
                    // ColIsDB 1 marks a row that exists on the server. btnOK_Click uses it to keep
                    // the MsgID, and btnDelRow_Click uses it to queue the ID for deletion.
                    dgvMessege.Rows[r].Cells["ColIsDB"].Value = 1;
                    // Only the value 1 sets the check box. Any other value leaves the cell unset.
                    if (ParamUtil.ToInt(dt.Rows[i]["Flag"]) == 1)
                    {
                        dgvMessege.Rows[r].Cells["ColFlag"].Value = true;
                    }
                    if (ParamUtil.ToInt(dt.Rows[i]["Status"]) == 1)
                    {
                        dgvMessege.Rows[r].Cells["ColStatus"].Value = true;
                    }
                    // Position in the returned table: for three messages the rows get 0, 1 and 2.
                    dgvMessege.Rows[r].Cells["RowIndex"].Value = i;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<cMessage> lMo = new List<cMessage>();
            for (int i = 0; i < dgvMessege.Rows.Count; i++)
            {
                cMessage mo = new cMessage();
                SetMo(i, mo);
                // Rows added in the form (ColIsDB 0) keep the default MsgID of a new cMessage.
                if (ParamUtil.ToInt(dgvMessege.Rows[i].Cells["ColIsDB"].Value) == 1)
                {
                    mo.MsgID = ParamUtil.ToInt(dgvMessege.Rows[i].Cells["ColMsgID"].Value);
                }
                lMo.Add(mo);
            }
            FRTHouseSoapClient s = FRTHouseSoap.GetSoap(SysVar.FRTIP);
            // Saves, inserts and deletions go in one call: every grid row plus the IDs in _lDel.
            if (!s.SaveMessage(FRTHouseSoap.GetHeader(), SysVar.HotelID, lMo.ToArray(), _lDel.ToArray()))
            {
                MessageBox.Show("保存失败！");
            }
            // Runs whether or not the save succeeded, so after a failure the queued deletions are
            // dropped and the grid shows the server's current data.
            _lDel.Clear();
            dgvMessege.Rows.Clear();
            ShowDgv(_AccID);
            // The first row is selected while still empty, so its details are loaded again here.
            dgvMessege_SelectionChanged(sender, e);
        }

        /// <summary>
        /// Copies grid row i into mo. Clerk is always the current user, not the value shown in the
        /// row. Category and SendMode are read from hidden columns.
        /// </summary>
        private void SetMo(int i, cMessage mo)
        {
            mo.RmNo = ParamUtil.ToStr(dgvMessege.Rows[i].Cells["ColRmNo"].Value);
            mo.AccID = ParamUtil.ToInt(dgvMessege.Rows[i].Cells["ColAccID"].Value);
            mo.GstName = ParamUtil.ToStr(dgvMessege.Rows[i].Cells["ColGstName"].Value);
            mo.Category = ParamUtil.ToStr(dgvMessege.Rows[i].Cells["ColCategory"].Value);
            // A row from btnAddRow holds a formatted string here rather than a DateTime, and it is
            // passed through the same conversion.
            if (dgvMessege.Rows[i].Cells["ColSendDate"].Value != null)
            {
                mo.SendDate = ParamUtil.ToDateTime(dgvMessege.Rows[i].Cells["ColSendDate"].Value);
            }
            else
            {
                mo.SendDate = DBNull.Value;
            }
            mo.SendMode = ParamUtil.ToStr(dgvMessege.Rows[i].Cells["ColSendMode"].Value);
            mo.Content = ParamUtil.ToStr(dgvMessege.Rows[i].Cells["ColContent"].Value);
            mo.Clerk = SysVar.sysinfo.UserID;
            if (ParamUtil.ToBool(dgvMessege.Rows[i].Cells["ColStatus"].Value))
            {
                mo.Status = 1;
            }
            else
            {
                mo.Status = 0;
            }
            if (ParamUtil.ToBool(dgvMessege.Rows[i].Cells["ColFlag"].Value))
            {
                mo.Flag = 1;
            }
            else
            {
                mo.Flag = 0;
            }
        }

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            // New row. For example, after three loaded rows r is 3, which becomes its RowIndex.
            dgvMessege.Rows.Add();
            int r = dgvMessege.Rows.Count - 1;
            if (_AccID != null)
            {
                if (_AccID.Count > 0)
                {
                    dgvMessege.Rows[r].Cells["ColAccID"].Value = _AccID[0];
                }
            }
            dgvMessege.Rows[r].Cells["ColRmNo"].Value = _RmNo;
            dgvMessege.Rows[r].Cells["ColClerk"].Value = SysVar.sysinfo.UserID;
            dgvMessege.Rows[r].Cells["ColGstName"].Value = _GestName;
            // Stored as text. ColSendDate's display format applies only to DateTime values, so
            // this shows as written until dtSendDate replaces it.
            dgvMessege.Rows[r].Cells["ColSendDate"].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            dgvMessege.Rows[r].Cells["ColFlag"].Value = false;
            dgvMessege.Rows[r].Cells["ColStatus"].Value = false;
            // Marks the row as not yet on the server.
            dgvMessege.Rows[r].Cells["ColIsDB"].Value = 0;
            dgvMessege.Rows[r].Cells["RowIndex"].Value = r;


            // MultiSelect is off, so this selects only the new row. The controls and their change
            // handlers then target it.
            dgvMessege.Rows[r].Selected = true;
            // Must run after the selection above: the defaults set here, such as category
            // "message" and send mode "C", reach the new row's hidden columns through the
            // controls' change handlers.
            InitValue();
        }

        private void InitValue()
        {
            txtCategory.SelectValue = "message";
            txtSendMode.SelectValue = "C";
            // txtReadMode, txtRemarks and txtVisitor have no grid column, so their values are not
            // carried into SetMo.
            txtReadMode.SelectValue = "";
            txtGstName.Text = _GestName;
            txtClerk.Text = SysVar.sysinfo.UserID;
            chkFlag.Checked = false;
            chkStatus.Checked = false;
            txtRMNo.Text = _RmNo;
            txtContent.Text = "";
            txtRemarks.Text = "";
            if (_AccID.Count > 0) txtAccID.Text = _AccID[0].ToString();
        }

        private void btnDelRow_Click(object sender, EventArgs e)
        {
            if (dgvMessege.SelectedRows.Count > 0)
            {
                // Every row gets ColIsDB from ShowDgv or btnAddRow, so the value is not null here.
                if (dgvMessege.Rows[dgvMessege.SelectedRows[0].Index].Cells["ColIsDB"].Value.ToString() == "1")
                {
                    int msgID = ParamUtil.ToInt(dgvMessege.Rows[dgvMessege.SelectedRows[0].Index].Cells["ColMsgID"].Value);
                    _lDel.Add(msgID);
                }

                int i = ParamUtil.ToInt(dgvMessege.SelectedRows[0].Cells["RowIndex"].Value);
                // Removing a row moves the selection, and SelectionChanged reloads the controls
                // from the next selected row.
                dgvMessege.Rows.RemoveAt(dgvMessege.SelectedRows[0].Index);
            }
        }

        private void dgvMessege_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
        }

        /// <summary>
        /// Writing the controls fires their change handlers, which write the same values back into
        /// this row. A row with a null ColSendDate leaves dtSendDate showing the previous row's
        /// date.
        /// </summary>
        private void dgvMessege_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvMessege.SelectedRows.Count > 0)
            {
                int i = ParamUtil.ToInt(dgvMessege.SelectedRows[0].Cells["RowIndex"].Value);
                DataGridViewRow row = dgvMessege.SelectedRows[0];
                txtCategory.SelectValue = ParamUtil.ToStr(row.Cells["ColCategory"].Value);
                txtSendMode.SelectValue = ParamUtil.ToStr(row.Cells["ColSendMode"].Value);
                txtRMNo.Text = ParamUtil.ToStr(row.Cells["ColRmNo"].Value);
                txtAccID.Text = ParamUtil.ToStr(row.Cells["ColAccID"].Value);
                txtGstName.Text = ParamUtil.ToStr(row.Cells["ColGstName"].Value);
                txtContent.Text = ParamUtil.ToStr(row.Cells["ColContent"].Value);
                txtClerk.Text = ParamUtil.ToStr(row.Cells["ColClerk"].Value);
                txtLastopt.Text = ParamUtil.ToStr(row.Cells["ColLastopt"].Value);
                if (row.Cells["ColSendDate"].Value != null)
                {
                    dtSendDate.Value = ParamUtil.ToDateTime(row.Cells["ColSendDate"].Value);
                }
                // A null cell is read through ParamUtil.ToBool. Both check boxes are then set from
                // the row, so a stale state from another row is not kept.
                chkStatus.Checked = ParamUtil.ToBool(row.Cells["ColStatus"].Value);
                chkFlag.Checked = ParamUtil.ToBool(row.Cells["ColFlag"].Value);
            }
        }

        /// <summary>
        /// Picks a room. Setting the three text boxes updates the selected row's room, account and
        /// guest name through their TextChanged handlers.
        /// </summary>
        private void txtRMNo_OnClickButton(object sender)
        {
            using (frmSelRoom frm = new frmSelRoom("RMNo", ""))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtRMNo.Text = frm.sRMNo;
                    txtAccID.Text = frm.AccID.ToString();
                    txtGstName.Text = frm.GuestName;
                }
            }
        }

        private void txtAccID_OnClickButton(object sender)
        {
            // Picks a bill. Its BID becomes the account number, which txtAccID_TextChanged copies
            // into the selected row.
            using (BaseTools.UI.frmSelBill frm = new BaseTools.UI.frmSelBill(0, 1))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtAccID.Text = frm.BID.ToString();
                }
            }
        }

        private void dtSendDate_ValueChanged(object sender, EventArgs e)
        {
            if (dgvMessege.SelectedRows.Count > 0)
            {
                // Replaces the cell with a DateTime, including any text date set by btnAddRow.
                dgvMessege.SelectedRows[0].Cells["ColSendDate"].Value = dtSendDate.Value;
            }
        }

        private void chkStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (dgvMessege.SelectedRows.Count > 0)
            {
                dgvMessege.SelectedRows[0].Cells["ColStatus"].Value = chkStatus.Checked;
            }
        }

        private void chkFlag_CheckedChanged(object sender, EventArgs e)
        {
            if (dgvMessege.SelectedRows.Count > 0)
            {
                dgvMessege.SelectedRows[0].Cells["ColFlag"].Value = chkFlag.Checked;
            }
        }

        private void txtRMNo_TextChanged(object sender, EventArgs e)
        {
            if (dgvMessege.SelectedRows.Count > 0)
            {
                dgvMessege.SelectedRows[0].Cells["ColRMNo"].Value = txtRMNo.Text;
            }
        }

        private void txtAccID_TextChanged(object sender, EventArgs e)
        {
            if (dgvMessege.SelectedRows.Count > 0)
            {
                // Stores the text, while ShowDgv stores an int. SetMo converts either form with
                // ParamUtil.ToInt.
                dgvMessege.SelectedRows[0].Cells["ColAccID"].Value = txtAccID.Text;
            }
        }

        private void txtContent_TextChanged(object sender, EventArgs e)
        {
            if (dgvMessege.SelectedRows.Count > 0)
            {
                dgvMessege.SelectedRows[0].Cells["ColContent"].Value = txtContent.Text;
            }
        }

        private void txtCategory_TextChanged(object sender, EventArgs e)
        {
            if (dgvMessege.SelectedRows.Count > 0)
            {
                // Stores the selected code rather than the displayed text, matching what ShowDgv
                // loads from the Category field.
                dgvMessege.SelectedRows[0].Cells["ColCategory"].Value = txtCategory.SelectValue;
            }
        }

        private void txtSendMode_TextChanged(object sender, EventArgs e)
        {
            if (dgvMessege.SelectedRows.Count > 0)
            {
                dgvMessege.SelectedRows[0].Cells["ColSendMode"].Value = txtSendMode.SelectValue;
            }
        }

        private void txtGstName_TextChanged(object sender, EventArgs e)
        {
            if (dgvMessege.SelectedRows.Count > 0)
            {
                dgvMessege.SelectedRows[0].Cells["ColGstName"].Value = txtGstName.Text;
            }
        }
    }
}
