/*
 * Loads accounts from a web service into a read-only grid and filters them by two SQL condition
 * fragments. One fragment comes from the status tree and is kept in strPAState. The other comes
 * from the name or card-code search and is built fresh on each search. Refresh and search both
 * reuse strPAState, so they keep the tree's current filter. The toolbar buttons read the hidden
 * PAID and ProfileID cells of the first selected row and open a modal form with them. The
 * card-position button opens a GiveCard dialog, and that dialog's event selects the matching row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LANNEVEL.ClsLib;
using FRTClient.Web;
using FRTClient.WebCard;
using LANNEVEL.Member;
using FRTClient.WebProfile;
using SysLib;

namespace LANNEVEL.PAcc
{
    public partial class frmPAcc : Form
    {
        public frmPAcc()
        {
            InitializeComponent();
            // Only the designer's columns are shown. They bind by DataPropertyName, so the hidden
            // ColPAID and ColProfileID cells still get their values from the returned table.
            dgvPAcc.AutoGenerateColumns = false;
            // An empty fragment adds no condition, which is the same load the "ALL" tree node
            // triggers.
            SetDgv("");
            LoadTsb();
            // The search combo is a DropDownList, so starting it at index 0 (member name) keeps
            // SelectedIndex off -1 for btnSerch_Click.
            cmbSerch.SelectedIndex = 0;
        }

        private void LoadTsb()
        {
            // The captions are rebuilt with a line break so they wrap inside the fixed 65-pixel
            // buttons, and the "(&x)" part keeps each keyboard mnemonic.
            btnLook.Text = "查看资料" + Environment.NewLine + "(&F)";
            btnPassDet.Text = "积分明细" + Environment.NewLine + "(&D)";
            btnAwardDet.Text = "兑奖明细" + Environment.NewLine + "(&W)";
            btnAward.Text = "奖品兑换" + Environment.NewLine + "(&O)";
            btnSetPosition.Text = "刷卡定位" + Environment.NewLine + "(&P)";
            btnReflash.Text = "刷新" + Environment.NewLine + "(&R)";
            btnCancel.Text = "退出" + Environment.NewLine + "(&X)";
        }



        private void SetDgv(string strWhere)
        {
            var wsDisPlan = WSPAccSoap.GetSoap(SysVar.MPSIP);
            // The fragment is passed unchanged to GetPAccDet, and laCount then shows how many rows
            // came back.
            DataTable dataTable = wsDisPlan.GetPAccDet(WSPAccSoap.GetHeader(), strWhere);

            dgvPAcc.DataSource = dataTable;
            laCount.Text = dataTable.Rows.Count.ToString();
        }
        /// <summary>
        /// Holds the last status fragment chosen in the tree, where empty means all states. It
        /// starts with "and" so it can be appended after a search fragment.
        /// </summary>
        private string strPAState = "";
        private void tvPAcc_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvPAcc.SelectedNode != null)
            {
                // The cases match the designer's node names. A name that matches no case, or a
                // null selection, leaves the previous fragment in place, and the grid still
                // reloads with it.
                switch (tvPAcc.SelectedNode.Name)
                {
                    case "ALL":
                        strPAState = "";
                        break;
                    case "User":
                        strPAState = "and mPAcc.PAState = 'A'";
                        break;
                    case "Frize":
                        strPAState = "and mPAcc.PAState = 'P'";
                        break;
                    case "UnUser":
                        strPAState = "and mPAcc.PAState = 'C'";
                        break;
                }
            }
            SetDgv(strPAState);
        }

        private void btnReflash_Click(object sender, EventArgs e)
        {
            SetDgv(strPAState);
        }

        //查看资料
        private void btnLook_Click(object sender, EventArgs e)
        {
            // With FullRowSelect only whole rows are selected, and only the first one is used.
            // With no selection the click does nothing.
            if (dgvPAcc.SelectedRows.Count > 0)
            {
                int iSelectRow = dgvPAcc.SelectedRows[0].Index;
                int paID = Convert.ToInt32(dgvPAcc.Rows[iSelectRow].Cells["ColPAID"].Value);
                using (frmLookPAcc ff = new frmLookPAcc(paID))
                {
                    ff.ShowDialog();
                }
            }
        }

        //积分明细
        private void btnPassDet_Click(object sender, EventArgs e)
        {
            if (dgvPAcc.SelectedRows.Count > 0)
            {
                int iSelectRow = dgvPAcc.SelectedRows[0].Index;
                int paID = Convert.ToInt32(dgvPAcc.Rows[iSelectRow].Cells["ColPAID"].Value);
                int profileID = Convert.ToInt32(dgvPAcc.Rows[iSelectRow].Cells["ColProfileID"].Value);

                using (frmPAccDet ff = new frmPAccDet(paID, profileID))
                {
                    ff.ShowDialog();
                }
            }
        }

        //兑奖明细
        private void btnAwardDet_Click(object sender, EventArgs e)
        {
            if (dgvPAcc.SelectedRows.Count > 0)
            {
                int iSelectRow = dgvPAcc.SelectedRows[0].Index;
                int paID = Convert.ToInt32(dgvPAcc.Rows[iSelectRow].Cells["ColPAID"].Value);

                using (frmmAward ff = new frmmAward(paID))
                {
                    ff.ShowDialog();
                }
            }
        }

        //奖品兑换
        private void btnAward_Click(object sender, EventArgs e)
        {
            if (dgvPAcc.SelectedRows.Count > 0)
            {
                int iSelectRow = dgvPAcc.SelectedRows[0].Index;
                int paID = Convert.ToInt32(dgvPAcc.Rows[iSelectRow].Cells["ColPAID"].Value);
                int profileID = Convert.ToInt32(dgvPAcc.Rows[iSelectRow].Cells["ColProfileID"].Value);
                using (frmAward ff = new frmAward(paID, profileID))
                {
                    ff.ShowDialog();
                }
            }
        }

        private void btnSetPosition_Click(object sender, EventArgs e)
        {
            // The handler is attached before ShowDialog so that an event raised while the dialog
            // is open reaches SetRowSelected. The using block disposes the dialog afterwards.
            using (GiveCard gc = new GiveCard("GetPosition"))
            {
                gc.SetPaccSelectedEvent += SetRowSelected;
                gc.ShowDialog();
            }
        }

        /// <summary>
        /// Looks up the PAID for the given profile through the profile service, then scans the grid
        /// for a row whose ColPAID equals it. On an empty grid there is no lookup and no warning.
        /// </summary>
        private void SetRowSelected(int profileID)
        {
            bool bIsFind = false;
            if (dgvPAcc.Rows.Count > 0)
            {
                var wsDisPlan = WSProfileSoap.GetSoap(SysVar.MPSIP);
                int paID = wsDisPlan.GetProfilePAID(WSProfileSoap.GetHeader(), profileID);
                for (int i = 0; i < dgvPAcc.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dgvPAcc.Rows[i].Cells["ColPAID"].Value) == paID)
                    {
                        // The previous selection is cleared before the match is selected.
                        if (dgvPAcc.SelectedRows.Count > 0)
                        {
                            int iIndex = dgvPAcc.SelectedRows[0].Index;
                            dgvPAcc.Rows[iIndex].Selected = false;
                        }
                        dgvPAcc.Rows[i].Selected = true;
                        // Setting i to Rows.Count ends the loop at the first match.
                        i = dgvPAcc.Rows.Count;
                        bIsFind = true;
                    }
                }

                if (!bIsFind)
                {
                    MessageBox.Show("当前列表找不到该卡对应的积分帐户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvPAcc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void toolStrip1_Paint(object sender, PaintEventArgs e)
        {
            CWindow.DrawBackColor(e.Graphics, sender as ToolStrip);
        }

        private void txtSerchBy_Click(object sender, EventArgs e)
        {
        }

        private void btnSerch_Click(object sender, EventArgs e)
        {
            string strWhere = "";
            if (cmbSerch.SelectedIndex != -1)
            {
                if (!String.IsNullOrEmpty(txtSerchBy.Text))
                {
                    if (cmbSerch.SelectedIndex == 0)
                    {
                        // For example, the text O'Neil becomes LIKE '%O''Neil%', because single
                        // quotes are doubled. The result matches PAIDs of profiles whose name
                        // contains the text.
                        strWhere = " and mPacc.PAID in(select ProfilePAID from mProfile a where a.ProfileName like '%" + txtSerchBy.Text.Replace("'", "''") + "%')";
                    }
                    else
                    {
                        // Matches PAIDs of profiles that own a card whose CardCode contains the
                        // text.
                        strWhere = " and mPacc.PAID in( select ProfilePAID from mProfile a where a.ProfileID in(select ProfileID from ccard b where b.CardCode like '%" + txtSerchBy.Text.Replace("'", "''") + "%') )";
                    }
                    // The search fragment goes first and strPAState is appended, so the search
                    // stays inside the tree's current status filter. With empty text, only the
                    // status filter is applied.
                    SetDgv(strWhere + strPAState);
                }
                else
                {
                    SetDgv(strPAState);
                }
            }
        }
    }
}
