/*
 * Lists the hotel's member card types in a read-only grid and lets the user add, edit or delete
 * them. Add and edit open FrmCardTypSetup as a modal dialog and subscribe to its RefreshEvent.
 * When that event fires, the grid reloads from the member SOAP service and this form raises its
 * own RefreshEvent. Delete calls the service directly and reloads only when the returned code is
 * 0. LoadingData suspends selection tracking while the grid is rebound, and CurrentIndex keeps the
 * row last clicked or selected.
 */
using BaseForm;
using FRTClient;
using FRTClient.FRT;
using HotelControls;
using System;
using System.Windows.Forms;
using SysLib;

namespace MembersApp
{
    public partial class FrmCardTypStp : Form
    {
        #region 构造函数
        public FrmCardTypStp()
        {
            InitializeComponent();
        }
        #endregion
        #region 成员变量和属性
        /// <summary>
        /// 虚拟刷新事件声明
        /// </summary>
        #endregion 成员变量和属性
        #region Form 事件

        /// <summary>
        /// 关闭程序事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCardTypStp_CloseEvent(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 关闭程序按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 添加按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hButton1_Click(object sender, EventArgs e)
        {
            // Add mode passes an empty code; edit mode passes the code read from the selected row.
            FrmCardTypSetup fcts = new FrmCardTypSetup(PubEnumForMember.OperaterTyp.Add, "");
            fcts.RefreshEvent += new FrmCardTypSetup.refreshEvent(fcts_RefreshEvent);
            fcts.ShowDialog(this);
        }


        /// <summary>
        /// 重新加载刷新事件
        /// </summary>
        private void fcts_RefreshEvent()
        {
            // The grid is reloaded before the event is forwarded, so this form's subscribers are
            // notified only after its list is current.
            LoadCardType();
            if (null != this.RefreshEvent)
                this.RefreshEvent();
        }


        /// <summary>
        /// 加载已有会员类别
        /// </summary>
        private void LoadCardType()
        {
            try
            {
                // With column generation off, only the designer columns appear, filled through
                // their DataPropertyName values (COD, NAM, ORG, JoinJF, JoinZK, AllowCash);
                // otherwise each property of the returned items would add a column.
                this.dgvReFolos.AutoGenerateColumns = false;
                // Set while DataSource is replaced, so SelectionChanged events raised by the
                // rebinding do not overwrite CurrentIndex.
                this.LoadingData = true;
                FRTClient.FRTMember.FRTMemberSoapClient client = FRTMemberSoap.GetSoap(SysVar.FRTIP);
                this.dgvReFolos.DataSource = client.GetMTypes(FRTMemberSoap.GetHeader(), SysVar.HotelID);
                this.LoadingData = false;
            }
            catch (Exception exc)
            {
                // Cleared here as well, because a failed load would otherwise leave selection
                // tracking switched off for the rest of the form's life.
                this.LoadingData = false;
                HotelMessageBox.Show("加载已有会员类别失败！" + Environment.NewLine + exc.Message);
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCardTypStp_Load(object sender, EventArgs e)
        {
            LoadCardType();
        }


        /// <summary>
        /// 刷新窗体
        /// </summary>
        public void RefreshForm()
        {
            this.LoadCardType();
        }


        private void dgvReFolos_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no rows, for example after a load that
            // returned nothing.
            if (!this.LoadingData)
                if (this.dgvReFolos.CurrentCell != null)
                {
                    this.CurrentIndex = this.dgvReFolos.CurrentCell.RowIndex;
                }
        }

        private void dgvReFolos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with RowIndex -1 and leave CurrentIndex unchanged.
                if (e.RowIndex >= 0)
                {
                    this.CurrentIndex = e.RowIndex;
                }
            }
            catch { }
        }


        /// <summary>
        /// 修改按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hButton2_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and selection is by full row, so at most one row is selected and
            // index 0 is that row.
            if (this.dgvReFolos.SelectedRows.Count <= 0)
            {
                HotelMessageBox.Show("请选择要修改的会员类型！ ", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // "Cod" is the column's Name; it is bound to the COD property, and the trimmed value
            // identifies the type to edit.
            string cod = this.dgvReFolos.SelectedRows[0].Cells["Cod"].Value.ToString().Trim();
            FrmCardTypSetup fcts = new FrmCardTypSetup(PubEnumForMember.OperaterTyp.Edt, cod);
            fcts.RefreshEvent += new FrmCardTypSetup.refreshEvent(fcts_RefreshEvent);
            fcts.Owner = this;
            fcts.ShowDialog();
        }

        /// <summary>
        /// 删除按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hButton3_Click(object sender, EventArgs e)
        {
            if (this.dgvReFolos.SelectedRows.Count <= 0)
            {
                HotelMessageBox.Show("请选择要删除的会员类型！ ", "提示",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (HotelMessageBox.Show("确定要删除当前选中的会员类型吗？", "提示",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                FRTClient.FRTMember.FRTMemberSoapClient client = FRTMemberSoap.GetSoap(SysVar.FRTIP);
                // The returned code is passed to CardTyp.GetErrstr and the resulting message is
                // shown whatever the code is; only 0 triggers the reload.
                int id = client.DelCardTyp(FRTMemberSoap.GetHeader(),
                    SysVar.HotelID, this.dgvReFolos.SelectedRows[0].Cells["Cod"].Value.ToString().Trim());
                HotelMessageBox.Show(CardTyp.GetErrstr(PubEnumForMember.OperaterTyp.Del , id));
                if (id == 0)
                    this.LoadCardType();
            }
          
        }
        #endregion
    }
}
