/*
 * Queries the member operation log from a remote service and shows it in the read-only grid. On
 * the query button, hButton1_Click turns the two checkable date pickers into optional date bounds
 * and sends them, with the hotel ID and the trimmed name and text filters, to GetLog.
 */
using System;
using System.Windows.Forms;
using FRTClient.FRT;
using HotelControls;
using SysLib;

namespace MembersApp
{
    public partial class FrmMemberLog : Form
    {
        public FrmMemberLog()
        {
            InitializeComponent();
        }

        private void FrmMemberLog_CloseEvent(object sender, System.EventArgs e)
        {
            Close();
        }

        private void dgvReFolos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void hTextBox1_TextChanged(object sender, System.EventArgs e)
        {
            
        }

        private void hButton2_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void dateTimePicker2_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void hButton1_Click(object sender, System.EventArgs e)
        {
            var soap = FRTMemberSoap.GetSoap(SysVar.FRTIP);
            // An unchecked picker sends an empty string, so checking only the start picker sends a
            // bound such as "2020-01-31" with an empty end.
            string dt1 = "";
            string dt2 = "";
            if (dateTimePicker1.Checked)
            {
                dt1 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
            }
            if (dateTimePicker2.Checked)
            {
                dt2 = dateTimePicker2.Value.ToString("yyyy-MM-dd");
            }
            // Without this the grid would add a column for each property of the result instead of
            // using only the five designer columns bound by DataPropertyName.
            dgvReFolos.AutoGenerateColumns = false;
            dgvReFolos.DataSource = soap.GetLog(FRTMemberSoap.GetHeader(), SysVar.HotelID, txtnam.Text.Trim(),
                                                txtLog.Text.Trim(), dt1, dt2);
        }
    }
}
