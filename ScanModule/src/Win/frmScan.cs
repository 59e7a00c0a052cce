/*
 * A Windows form that reads a first-generation identity card and shows its fields and photos. The
 * constructor creates one scanner object in the public scan field, and every handler and helper
 * works through it. A scan click clears the display, initialises that device, scans the card, and
 * then copies the scanner's results into the text and picture controls. The Start button ends the
 * dialog with OK, and Cancel closes it.
 */
using System;
using BaseTools;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using Utils;


namespace ScanModule.Win
{
    public partial class frmScan : Form
    {
        #region 属性
        #region 设备相关
        /// <summary>
        /// Assigned once in the constructor and then read by InitDevice, the scan handler and
        /// SetControls; it may be null if creation fails.
        /// </summary>
        public ScanBase scan;

        #endregion

        #endregion

        #region Construct
        /// <summary>
        /// 生成读取设备
        /// </summary>
        public frmScan()
        {
            InitializeComponent();
            // The result is not checked here; InitDevice reports a null scanner when the user
            // first tries to scan.
            scan = ScanBase.CreateScan("Scan");
        }

        #endregion

        #region 方法
        /// <summary>
        /// 初始化阅读器
        /// </summary>
        /// <returns></returns>
        private bool InitDevice()
        {
            if (scan == null)
            {
                MessageBox.Show("初始化扫描仪失败!");
                return false;
            }
            // The device is initialised again on every scan click, and any failure message comes
            // from LastError.
            if (!scan.InitDevice())
            {
                MessageBox.Show(scan.LastError);
                return false;
            }
            return true;
        }
        #endregion

        #region 事件

        #region media
        private void btnFirst_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed init or scan leaves no values from the previous card
            // on screen.
            ClearControls();
            if (!InitDevice())
                return;
            try
            {
                bool er = scan.ScanCard(CardType.TCard.firstCard);;
                if (!er)
                {
                    // This generic message is shown only when the scanner left LastError null or
                    // empty, so a device-specific error always takes priority.
                    MessageBox.Show(string.IsNullOrEmpty(scan.LastError) ? "扫描识别一代证失败！" : scan.LastError);
                    return;
                }
                // The controls are filled only after ScanCard returned true, so its results are
                // never read after a failure.
                SetControls(CardType.TCard.firstCard);
            }
            catch { }
        }

        //设置一代证上的值
        private void SetControls(CardType.TCard ctype)
        {
            // Only the first-generation card is handled; any other type leaves the cleared
            // controls empty.
            switch (ctype)
            {
                case CardType.TCard.firstCard:
                    {
                        txtName.Text = scan.ScanInfo.GuestName;

                        // Only a ScanModule.ScanKind.Scan has the raw IDCard fields; other scanners
                        // fill ScanInfo alone.
                        if (!(scan is ScanModule.ScanKind.Scan))
                        {
                            // A Sex value of 1 gives one label, and any other value, including 0,
                            // gives the other.
                            txtSex.Text = scan.ScanInfo.Sex == 1 ? "男" : "女";
                            txtPeople.Text = scan.ScanInfo.Nation;
                            // The birthday is formatted as year-month-day, so 7 March 1985
                            // displays as 1985-03-07.
                            txtBirthday.Text = scan.ScanInfo.Birthday.ToString("yyyy-MM-dd");
                            txtAddress.Text = scan.ScanInfo.Adress;
                            txtNumber.Text = scan.ScanInfo.CardNo;
                            // The head photo bytes are wrapped in a stream and decoded. This
                            // branch never sets the sign date, the valid term or the main picture.
                            picHead.Image = Image.FromStream(Utils.StreamCls.ByteToStream(scan.ScanInfo.HeadImg));
                            break;
                        }
                        // Each field is a raw byte buffer from the device, and byteTostring turns
                        // it into display text.
                        txtSex.Text = (scan as ScanModule.ScanKind.Scan).IDCard.sex.byteTostring();
                        txtPeople.Text = (scan as ScanModule.ScanKind.Scan).IDCard.people.byteTostring();
                        txtBirthday.Text = (scan as ScanModule.ScanKind.Scan).IDCard.birthday.byteTostring();
                        txtAddress.Text = (scan as ScanModule.ScanKind.Scan).IDCard.address.byteTostring();
                        txtSigndate.Text = (scan as ScanModule.ScanKind.Scan).IDCard.signdate.byteTostring();
                        txtNumber.Text = (scan as ScanModule.ScanKind.Scan).IDCard.number.byteTostring();
                        txtValidterm.Text = (scan as ScanModule.ScanKind.Scan).IDCard.validterm.byteTostring();

                        picHead.Image = Image.FromStream(Utils.StreamCls.ByteToStream(scan.ScanInfo.HeadImg));
                        // Only this branch decodes FullImg into the main picture box.
                        PicMain.Image = Image.FromStream(Utils.StreamCls.ByteToStream(scan.ScanInfo.FullImg));
                        break;
                    }
            }


        }

        private void ClearControls()
        {
            // Only direct children of panel2 are reset.
            foreach (Control myControl in this.panel2.Controls)
            {
                // Text boxes of this control type are emptied, picture boxes lose their image, and
                // any other child control is left as it is.
                if (myControl is HotelControls.HTextBox)
                    (myControl as HotelControls.HTextBox).Text = "";
                else
                    if (myControl is PictureBox)
                        (myControl as PictureBox).Image = null;

            }
        }

        #endregion


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog with OK, while closing through Cancel
            // returns DialogResult.Cancel.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        
    }
}
