using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseTools.UI;

namespace LockModule
{
    /// <summary>
    /// 选择制卡房间:列出房间(RoomType不为空时只列该房类),可选多间,最多maxRooms间;确定后sRmNo为逗号分隔的房号
    /// </summary>
    public class frmSelRoom : FormBase
    {
        public string sRmNo = "";
        private int maxRooms;
        private DataGridView dgv;

        public frmSelRoom(string roomType, int maxRooms)
        {
            this.maxRooms = maxRooms;
            this.Text = "选择房间";
            this.ClientSize = new Size(300, 360);
            dgv = AddPicker(Choose);
            dgv.MultiSelect = true;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Code", HeaderText = "房号" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "RoomType", HeaderText = "房类" });
            dgv.DataSource = FRTClient.FRT.FRTRoomSoap.GetSoap(SysLib.SysVar.FRTIP).SelectRoomList(FRTClient.FRT.FRTRoomSoap.GetHeader(), SysLib.SysVar.HotelID, roomType);
        }

        private void Choose()
        {
            if (dgv.SelectedRows.Count == 0 || dgv.SelectedRows.Count > maxRooms)
            {
                MessageBox.Show("请选择1至" + maxRooms + "间房！", "提示", MessageBoxButtons.OK);
                return;
            }
            sRmNo = string.Join(",", dgv.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => r.Cells[0].Value.ToString()));
            this.DialogResult = DialogResult.OK;
        }
    }
}
