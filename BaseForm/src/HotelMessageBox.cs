/*
 * Shows a modal message dialog on BaseFormClass that mirrors the MessageBox.Show overloads: each
 * static Show builds a form, stores the message, title, button set, icon and default button, and
 * waits in ShowDialog until a DialogResult is set. On Load, the stored button set decides which of
 * the three prebuilt buttons appear, which keys they answer and which result each sets, and the
 * icon value picks the picture. Clicking a button sets DialogResult, which ends ShowDialog. The
 * base form's CloseEvent is sent to the handler of the default button, so a close gives the same
 * result as pressing that button.
 */
namespace BaseForm
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class HotelMessageBox : BaseFormClass
    {
        private Panel palBottom;
        private Label labMessage;
        private PictureBox pICON;
        private BoxButtonClass btnNo;
        private BoxButtonClass btnCancel;
        private BoxButtonClass btnYesOrOK;
        private string _message;
        private string _title;
        private MessageBoxButtons _buttons;
        private MessageBoxDefaultButton _deButton;
        private MessageBoxIcon _icon;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three buttons start hidden with DialogResult None until LoadButtons shows them. They
        /// are docked Right in the bottom panel and hidden ones take no space, so they line up left
        /// to right as Yes/OK, No, Cancel, as their design-time locations show.
        /// </summary>
        private void InitializeComponent()
        {
            this.palBottom = new System.Windows.Forms.Panel();
            this.btnYesOrOK = new BoxButtonClass();
            this.btnNo = new BoxButtonClass();
            this.btnCancel = new BoxButtonClass();
            this.pICON = new System.Windows.Forms.PictureBox();
            this.labMessage = new System.Windows.Forms.Label();
            this._MainPanel.SuspendLayout();
            this.palBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pICON)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.labMessage);
            this._MainPanel.Controls.Add(this.pICON);
            this._MainPanel.Controls.Add(this.palBottom);
            this._MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._MainPanel.Size = new System.Drawing.Size(340, 145);
            // 
            // palBottom
            // 
            this.palBottom.BackColor = System.Drawing.Color.Transparent;
            this.palBottom.Controls.Add(this.btnYesOrOK);
            this.palBottom.Controls.Add(this.btnNo);
            this.palBottom.Controls.Add(this.btnCancel);
            this.palBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.palBottom.Location = new System.Drawing.Point(0, 98);
            this.palBottom.Name = "palBottom";
            this.palBottom.Padding = new System.Windows.Forms.Padding(5, 7, 5, 6);
            this.palBottom.Size = new System.Drawing.Size(338, 45);
            this.palBottom.TabIndex = 0;
            this.palBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.palBottom_Paint);
            // 
            // btnYesOrOK
            // 
            this.btnYesOrOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnYesOrOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnYesOrOK.Icon = global::FormMoudle.Properties.Resources.sure;
            this.btnYesOrOK.Location = new System.Drawing.Point(63, 7);
            this.btnYesOrOK.Name = "btnYesOrOK";
            this.btnYesOrOK.Size = new System.Drawing.Size(90, 32);
            this.btnYesOrOK.TabIndex = 0;
            this.btnYesOrOK.TabStop = false;
            this.btnYesOrOK.Text = "是";
            this.btnYesOrOK.Visible = false;
            this.btnYesOrOK.Click += new System.EventHandler(this.btnYesOrOK_Click);
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNo.Icon = global::FormMoudle.Properties.Resources.clearitem;
            this.btnNo.Location = new System.Drawing.Point(153, 7);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(90, 32);
            this.btnNo.TabIndex = 1;
            this.btnNo.TabStop = false;
            this.btnNo.Text = "否";
            this.btnNo.Visible = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Icon = global::FormMoudle.Properties.Resources.close;
            this.btnCancel.Location = new System.Drawing.Point(243, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消";
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pICON
            // 
            this.pICON.Location = new System.Drawing.Point(37, 22);
            this.pICON.Name = "pICON";
            this.pICON.Size = new System.Drawing.Size(40, 40);
            this.pICON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pICON.TabIndex = 1;
            this.pICON.TabStop = false;
            // 
            // labMessage
            // 
            this.labMessage.Location = new System.Drawing.Point(83, 22);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new System.Drawing.Size(219, 57);
            this.labMessage.TabIndex = 2;
            this.labMessage.Text = "label1";
            this.labMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HotelMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 200);
            this.Name = "HotelMessageBox";
            this.ShowCloseButton = false;
            this.Text = "提示";
            this.Load += new System.EventHandler(this.HotelMessageBox_Load);
            this._MainPanel.ResumeLayout(false);
            this.palBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pICON)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The label text and the caption are copied once in the constructor, so setting _Message
        /// or _Title later changes neither. _Buttons, _DeButton and _Icon take effect on Load.
        /// </summary>
        public string _Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public string _Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public MessageBoxButtons _Buttons
        {
            get { return _buttons; }
            set { _buttons = value; }
        }

        public MessageBoxDefaultButton _DeButton
        {
            get { return _deButton; }
            set { _deButton = value; }
        }

        public MessageBoxIcon _Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Uses Button1 as the default, so Enter and a close both go to the Yes/OK button.
        /// </summary>
        public HotelMessageBox(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            InitializeComponent();
            _Message = message;
            labMessage.Text = _Message;
            _Title = title;
            _Buttons = buttons;
            _DeButton = MessageBoxDefaultButton.Button1;
            _Icon = icon;
            Text = title;
            this.TopMost = true;
            // Keeps the base form's close button from carrying a dialog result of its own, so the
            // outcome comes from the handlers in this class.
            CloseButton.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Same as the four-argument constructor, but defaul picks the button that Enter and a
        /// close act on.
        /// </summary>
        public HotelMessageBox(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaul)
        {
            InitializeComponent();
            _Message = message;
            labMessage.Text = _Message;
            _Title = title;
            _Buttons = buttons;
            _DeButton = defaul;
            _Icon = icon;
            Text = title;
            this.TopMost = true;
            CloseButton.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Information icon, a single OK button and the same title as the designer caption;
        /// pressing the button returns DialogResult.OK.
        /// </summary>
        public static DialogResult Show(string message)
        {
            return new HotelMessageBox(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk).ShowDialog();
        }

        public static DialogResult Show(string message, string title)
        {
            return new HotelMessageBox(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk).ShowDialog();
        }

        public static DialogResult Show(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return new HotelMessageBox(message, title, buttons, icon).ShowDialog();
        }

        public static DialogResult Show(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def)
        {
            return new HotelMessageBox(message, title, buttons, icon, def).ShowDialog();
        }

        /// <summary>
        /// Replays a click on the default button. For example, YesNo with Button2 calls btnNo_Click
        /// and the dialog returns No.
        /// </summary>
        private void HotelMessageBox_CloseEvent(object sender, EventArgs e)
        {
            switch (_DeButton)
            {
                case MessageBoxDefaultButton.Button1:
                    btnYesOrOK_Click(btnYesOrOK, new EventArgs());
                    break;
                case MessageBoxDefaultButton.Button2:
                    btnNo_Click(btnNo, new EventArgs());
                    break;
                case MessageBoxDefaultButton.Button3:
                    btnCancel_Click(btnCancel, new EventArgs());
                    break;
                // Reached only for a default-button value outside Button1 to Button3; the form
                // closes without setting a result first.
                default:
                    DialogResult = DialogResult.None;
                    Close();
                    break;
            }
        }

        private void HotelMessageBox_Load(object sender, EventArgs e)
        {
            // The close routing is subscribed here, so it applies only after the form has loaded.
            // LoadButtons must run before the form is shown, because every button starts hidden.
            this.CloseEvent += new EventHandler(HotelMessageBox_CloseEvent);
            LoadButtons();
            LoadIcon();
        }

        /// <summary>
        /// Handles only OK, OKCancel, YesNo and YesNoCancel; any other button set leaves all three
        /// buttons hidden and AcceptButton unset.
        /// </summary>
        private void LoadButtons()
        {
            switch (_Buttons)
            {
                case MessageBoxButtons.OK:
                    btnYesOrOK.Text = "确定";
                    btnYesOrOK.Visible = true;
                    btnYesOrOK.DialogResult = DialogResult.OK;
                    // With a single button, Enter and Esc both press OK.
                    this.AcceptButton = btnYesOrOK;
                    this.CancelButton = btnYesOrOK;
                    break;
                case MessageBoxButtons.OKCancel:
                    btnYesOrOK.Text = "确定";
                    btnYesOrOK.Visible = true;
                    btnCancel.Visible = true;
                    btnYesOrOK.DialogResult = DialogResult.Yes;
                    btnCancel.DialogResult = DialogResult.Cancel;
                    switch (_DeButton)
                    {
                        case MessageBoxDefaultButton.Button1:
                            this.AcceptButton = btnYesOrOK;
                            break;
                        case MessageBoxDefaultButton.Button2:
                            this.AcceptButton = btnCancel;
                            break;
                        // OKCancel has only two buttons, so Button3 falls back to Cancel, as
                        // Button2 does.
                        case MessageBoxDefaultButton.Button3:
                            this.AcceptButton = btnCancel;
                            break;
                    }
                    this.CancelButton = btnCancel;
                    break;
                case MessageBoxButtons.YesNo:
                    btnYesOrOK.Visible = true;
                    btnNo.Visible = true;
                    btnYesOrOK.DialogResult = DialogResult.Yes;
                    btnNo.DialogResult = DialogResult.No;
                    switch (_DeButton)
                    {
                        case MessageBoxDefaultButton.Button1:
                            this.AcceptButton = btnYesOrOK;
                            break;
                        case MessageBoxDefaultButton.Button2:
                            this.AcceptButton = btnNo;
                            break;
                        case MessageBoxDefaultButton.Button3:
                            this.AcceptButton = btnNo;
                            break;
                    }
                    // In YesNo, Esc goes to No, since there is no Cancel button.
                    this.CancelButton = btnNo;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    btnYesOrOK.Visible = true;
                    btnNo.Visible = true;
                    btnCancel.Visible = true;
                    btnYesOrOK.DialogResult = DialogResult.Yes;
                    btnCancel.DialogResult = DialogResult.Cancel;
                    switch (_DeButton)
                    {
                        case MessageBoxDefaultButton.Button1:
                            this.AcceptButton = btnYesOrOK;
                            break;
                        case MessageBoxDefaultButton.Button2:
                            this.AcceptButton = btnNo;
                            break;
                        case MessageBoxDefaultButton.Button3:
                            this.AcceptButton = btnCancel;
                            break;
                    }
                    this.CancelButton = btnCancel;
                    break;
            }
        }

        /// <summary>
        /// Error and Stop share Hand's enum value, Warning shares Exclamation's and Information
        /// shares Asterisk's, so these four cases cover them too. None and any other value leave
        /// the picture, and so TIcon, empty.
        /// </summary>
        private void LoadIcon()
        {
            switch (_Icon)
            {
                case MessageBoxIcon.Hand:
                    pICON.Image = global::FormMoudle.Properties.Resources.error;
                    break;
                case MessageBoxIcon.Question:
                    pICON.Image = global::FormMoudle.Properties.Resources.question;
                    break;
                case MessageBoxIcon.Exclamation:
                    pICON.Image = global::FormMoudle.Properties.Resources.warning;
                    break;
                case MessageBoxIcon.Asterisk:
                    pICON.Image = global::FormMoudle.Properties.Resources.infomation;
                    break;
            }
            this.TIcon = pICON.Image;
        }

        /// <summary>
        /// The result comes from the button set, not from the button's own DialogResult: OK for OK
        /// and OKCancel, Yes for YesNo and YesNoCancel. Setting DialogResult on a modal form ends
        /// ShowDialog.
        /// </summary>
        private void btnYesOrOK_Click(object sender, EventArgs e)
        {
            switch (_Buttons)
            {
                case MessageBoxButtons.OK:
                    DialogResult = DialogResult.OK;
                    break;
                case MessageBoxButtons.OKCancel:
                    DialogResult = DialogResult.OK;
                    break;
                case MessageBoxButtons.YesNo:
                    DialogResult = DialogResult.Yes;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    DialogResult = DialogResult.Yes;
                    break;
            }
        }

        /// <summary>
        /// Also reached from HotelMessageBox_CloseEvent when Button2 is the default.
        /// </summary>
        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Draws a black separator across the top of the bottom panel, 5 pixels in from each side;
        /// at the design width of 338 it runs from x=5 to x=333.
        /// </summary>
        private void palBottom_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(new Pen(Color.Black), new Point(5, 1), new Point(palBottom.Width - 5, 1));
        }
    }
}
