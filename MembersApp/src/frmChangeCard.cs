/*
 * Dialog that collects a new card's ID and face number for the caller. Reading a card opens
 * frmReadCard and copies its number into both boxes. Confirming requires a card ID, stores both
 * trimmed values in CID and CNO, and returns OK. Closing or cancelling returns Abort, so the
 * caller should read CID and CNO only after OK.
 */
using System;
using System.Windows.Forms;
using BaseForm;
using System.Media;

namespace MembersApp
{
    /// <summary>
    /// 更换会员卡
    /// </summary>
    public partial class FrmChangeCard : BaseFormClass
    {
        public FrmChangeCard()
        {
           
            InitializeComponent();
            CloseEvent += new EventHandler(FrmChangeCard_CloseEvent);

        }

        void FrmChangeCard_CloseEvent(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; Abort tells the caller nothing was
            // chosen.
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
        }

        private void hButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!(ActiveControl is Button) && keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Holds the trimmed face number once OK is returned.
        /// </summary>
        public string CNO
        {
            get { return _CNO; }
            set { _CNO = value; }
        }
        public string CID
        {
            get { return _CID; }
            set { _CID = value; }
        }
        private void hButton1_Click(object sender, EventArgs e)
        {
            // Only the card ID is required; the face number may be left empty.
            if (string.IsNullOrEmpty(hTextBox1.Text.Trim()))
            {
                HotelMessageBox.Show("请刷会员卡！","提示",MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                
                _CID =hTextBox1.Text.Trim();
                _CNO = hTextBox2.Text.Trim();

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        // 读卡验证
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            using (frmReadCard frmCardNO = new frmReadCard())
            {
                if (frmCardNO.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Both boxes get the same read number; the face number can be edited before
                    // confirming.
                    hTextBox1.Text = frmCardNO._CardNO;
                    hTextBox2.Text = frmCardNO._CardNO;
                }
            }
        }

    }
}
