using System;
using System.Windows.Forms;
using LANNEVEL.Member;

namespace LANNEVEL.SAcc
{
    /// <summary>
    /// 选择储值帐户的新有效期,由sDate给出(yyyy-MM-dd)
    /// </summary>
    public class frmVDate : Form
    {
        /// <summary>
        /// 选中的有效期
        /// </summary>
        public string sDate = "";
        private DateTimePicker dtpVDate;

        /// <summary>
        /// date:当前有效期,空为今天
        /// </summary>
        public frmVDate(string date)
        {
            DateTime d;
            DialogLayout.Dialog(this, "修改有效期", 320, 90);
            dtpVDate = DialogLayout.Field(this, "有效日期：", "dtpVDate", new DateTimePicker { Format = DateTimePickerFormat.Short, Value = DateTime.TryParse(date, out d) ? d : DateTime.Today }, 0);
            DialogLayout.Button(this, "btnOK", "确定", 110, 45, btnOK_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 210, 45, delegate { this.Close(); });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            sDate = dtpVDate.Value.ToString("yyyy-MM-dd");
            this.DialogResult = DialogResult.OK;
        }
    }
}
