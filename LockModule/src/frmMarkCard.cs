/*
 * Windows form that writes door-lock cards for one room or a list of rooms, then logs each card
 * through the FRT web services. A constructor fills lBill, the ordered list of rooms to card,
 * either from one room number or, through InitData, from an account's own room, group rooms or
 * related rooms. Each press of btnOK cards the room at StartIndex via MarkCard, moves it from
 * txtRoomID to txtMaked and advances StartIndex; BtnReDo rewinds the index and restores the list.
 * MarkCard reads lock settings, builds a LockData for the lock driver, writes the card, records a
 * card log and advances the stored serial number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseTools;
using BaseTools.UI;

namespace LockModule
{
    public class frmMarkCard : BaseTools.UI.FormBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Rooms still to be carded, in the order btnOK works through them; each entry pairs a room
        /// number with its account ID, which is empty when no account is known.
        /// </summary>
        List<CardBill> lBill = new List<CardBill>();
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtIn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtOut;
        private System.Windows.Forms.Label label10;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnOK;
        private System.Windows.Forms.Label label1;
        private BaseTools.Controls.BtnTextBox txtRoomID;
        private System.Windows.Forms.Label label4;
        private BaseTools.Controls.NumberTextBox txtRoomQty;
        private System.Windows.Forms.Label lbTip;
        private BaseTools.Controls.MyButton BtnReDo;
        private System.Windows.Forms.Label label5;
        private BaseTools.Controls.MyTextBox txtMaked;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.CheckBox chkShare;
        /// <summary>
        /// Starting bill of the form; BtnReDo falls back to it when lBill is empty, and the room
        /// selector sets it to null.
        /// </summary>
        private CardBill Bill;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The order of cmbUnit items (day, then hour) matters, because
        /// MarkCard maps SelectedIndex 0 and 1 to time units 2 and 3 and uses the index to choose
        /// how TimeLen is counted.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtIn = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtOut = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRoomID = new BaseTools.Controls.BtnTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRoomQty = new BaseTools.Controls.NumberTextBox();
            this.lbTip = new System.Windows.Forms.Label();
            this.BtnReDo = new BaseTools.Controls.MyButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMaked = new BaseTools.Controls.MyTextBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chkShare = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cmbUnit
            // 
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Items.AddRange(new object[] {
            "天",
            "时"});
            this.cmbUnit.Location = new System.Drawing.Point(67, 232);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(266, 20);
            this.cmbUnit.TabIndex = 49;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 237);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 48;
            this.label3.Text = "时间单位：";
            // 
            // dtIn
            // 
            this.dtIn.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtIn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtIn.Location = new System.Drawing.Point(67, 158);
            this.dtIn.Name = "dtIn";
            this.dtIn.Size = new System.Drawing.Size(266, 21);
            this.dtIn.TabIndex = 46;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 47;
            this.label2.Text = "入住时间：";
            // 
            // dtOut
            // 
            this.dtOut.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtOut.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOut.Location = new System.Drawing.Point(67, 198);
            this.dtOut.Name = "dtOut";
            this.dtOut.Size = new System.Drawing.Size(266, 21);
            this.dtOut.TabIndex = 44;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 203);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 45;
            this.label10.Text = "离店时间：";
            // 
            // btnCancel
            // 
            this.btnCancel.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnCancel.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnCancel.DefDownColor = System.Drawing.Color.Blue;
            this.btnCancel.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnCancel.DefFontColor = System.Drawing.Color.Black;
            this.btnCancel.Icon = null;
            this.btnCancel.ImageHeight = 30;
            this.btnCancel.ImageLeft = 4;
            this.btnCancel.ImageWidth = 30;
            this.btnCancel.KeyValue = System.Windows.Forms.Keys.None;
            this.btnCancel.Location = new System.Drawing.Point(341, 265);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnOK.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnOK.DefDownColor = System.Drawing.Color.Blue;
            this.btnOK.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnOK.DefFontColor = System.Drawing.Color.Black;
            this.btnOK.Icon = null;
            this.btnOK.ImageHeight = 30;
            this.btnOK.ImageLeft = 4;
            this.btnOK.ImageWidth = 30;
            this.btnOK.KeyValue = System.Windows.Forms.Keys.None;
            this.btnOK.Location = new System.Drawing.Point(260, 265);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 42;
            this.btnOK.Text = "制卡(&M)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 40;
            this.label1.Text = "房号：";
            // 
            // txtRoomID
            // 
            this.txtRoomID.AllowShowButton = true;
            this.txtRoomID.BackColor = System.Drawing.Color.White;
            this.txtRoomID.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRoomID.IsList = false;
            this.txtRoomID.IsText = true;
            this.txtRoomID.Location = new System.Drawing.Point(67, 41);
            this.txtRoomID.MsgContent = null;
            this.txtRoomID.Name = "txtRoomID";
            this.txtRoomID.ReadOnly = true;
            this.txtRoomID.SelectIndex = -1;
            this.txtRoomID.SelectText = "";
            this.txtRoomID.SelectValue = "";
            this.txtRoomID.Size = new System.Drawing.Size(266, 21);
            this.txtRoomID.TabIndex = 50;
            this.txtRoomID.Value = "";
            this.txtRoomID.OnClickButton += new BaseTools.Controls.BtnTextBox.ClickButtonDelegate(this.txtRoomID_OnClickButton);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 51;
            this.label4.Text = "房数：";
            // 
            // txtRoomQty
            // 
            this.txtRoomQty.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRoomQty.Location = new System.Drawing.Point(67, 6);
            this.txtRoomQty.Name = "txtRoomQty";
            this.txtRoomQty.Size = new System.Drawing.Size(100, 21);
            this.txtRoomQty.TabIndex = 52;
            this.txtRoomQty.Text = "1";
            this.txtRoomQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTip.ForeColor = System.Drawing.Color.Blue;
            this.lbTip.Location = new System.Drawing.Point(25, 270);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(120, 16);
            this.lbTip.TabIndex = 53;
            this.lbTip.Text = "请放门锁卡...";
            // 
            // BtnReDo
            // 
            this.BtnReDo.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.BtnReDo.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.BtnReDo.DefDownColor = System.Drawing.Color.Blue;
            this.BtnReDo.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.BtnReDo.DefFontColor = System.Drawing.Color.Black;
            this.BtnReDo.Icon = null;
            this.BtnReDo.ImageHeight = 30;
            this.BtnReDo.ImageLeft = 4;
            this.BtnReDo.ImageWidth = 30;
            this.BtnReDo.KeyValue = System.Windows.Forms.Keys.None;
            this.BtnReDo.Location = new System.Drawing.Point(339, 82);
            this.BtnReDo.Menu_Show = null;
            this.BtnReDo.Name = "BtnReDo";
            this.BtnReDo.ShowDown = false;
            this.BtnReDo.Size = new System.Drawing.Size(75, 30);
            this.BtnReDo.TabIndex = 54;
            this.BtnReDo.Text = "重制(&C)";
            this.BtnReDo.UseVisualStyleBackColor = true;
            this.BtnReDo.Click += new System.EventHandler(this.BtnReDo_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "已制房号：";
            // 
            // txtMaked
            // 
            this.txtMaked.DefText = "";
            this.txtMaked.Enabled = false;
            this.txtMaked.IfTip = false;
            this.txtMaked.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtMaked.Location = new System.Drawing.Point(67, 78);
            this.txtMaked.Multiline = true;
            this.txtMaked.Name = "txtMaked";
            this.txtMaked.Size = new System.Drawing.Size(266, 62);
            this.txtMaked.TabIndex = 56;
            this.txtMaked.Value = "";
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(344, 41);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(72, 16);
            this.chkAll.TabIndex = 57;
            this.chkAll.Text = "不含团体";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkShare
            // 
            this.chkShare.AutoSize = true;
            this.chkShare.ForeColor = System.Drawing.Color.Red;
            this.chkShare.Location = new System.Drawing.Point(341, 237);
            this.chkShare.Name = "chkShare";
            this.chkShare.Size = new System.Drawing.Size(60, 16);
            this.chkShare.TabIndex = 59;
            this.chkShare.Text = "同住卡";
            this.chkShare.UseVisualStyleBackColor = true;
            // 
            // frmMarkCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 302);
            this.Controls.Add(this.chkShare);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.txtMaked);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.BtnReDo);
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.txtRoomQty);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtRoomID);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtIn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtOut);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.Name = "frmMarkCard";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "制卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Opens the form for a single room with no account, so chkAll is hidden and the room text
        /// stays editable.
        /// </summary>
        public frmMarkCard(string roomID)
        {
            InitializeComponent();

            chkAll.Visible = false;

            cmbUnit.SelectedIndex = 0;
            // Check-in is set ten minutes in the past and check-out one day after that, which
            // gives a one-day card by default.
            DateTime dt = DateTime.Now.AddMinutes(-10);
            dtIn.Value = dt;
            dtOut.Value = dt.AddDays(1);

            txtRoomID.Text = roomID;
            txtRoomID.ReadOnly = false;

            // This also becomes the fallback for BtnReDo, and its empty AccID makes MarkCard look
            // up the bill ID by room.
            Bill = new CardBill
            {
                RmNo = roomID,
                AccID = ""
            };
            lBill.Add(Bill);

            InitContrl();
        }

        /// <summary>
        /// Position in lBill of the next room to card; DeleteRoom advances it and BtnReDo resets it
        /// to 0.
        /// </summary>
        private int StartIndex = 0;
        /// <summary>
        /// When true, serial numbers are read from and saved per room; otherwise the system-wide
        /// LockCardNo parameter is used.
        /// </summary>
        private bool isRoomSer = false;
        
        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitContrl()
        {
            var soap = FRTClient.FRT.FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            int intimesys = Utils.ParamUtil.ToInt(FRTClient.FRT.FRTSysSoap.GetParaValue("InTimeSys", "1"));

            // When ModiOutTime is 1, check-out can't be edited and keeps whatever the constructor
            // or InitData set.
            int tp = Utils.ParamUtil.ToInt(FRTClient.FRT.FRTSysSoap.GetParaValue("ModiOutTime", "1"));
            isRoomSer = Utils.ParamUtil.ToBool(FRTClient.FRT.FRTSysSoap.GetParaValue("LockSer", "0"));

            if (tp == 1)
            {
                dtOut.Enabled = false;
            }
            else
            {
                dtOut.Enabled = true;//离店时间允许设置
            }
        }

        /// <summary>
        /// Opens the form for an existing account; bAll true loads every room of the account's
        /// group or related set, while false loads only the account's own room.
        /// </summary>
        public frmMarkCard(CardBill bill, bool bAll)
        {
            InitializeComponent();
            cmbUnit.SelectedIndex = 0;

            Bill = bill;
            InitData(bill.AccID, bAll);
            chkAll.Checked = !bAll;
            chkAll.CheckedChanged += new EventHandler(chkAll_CheckedChanged);

            txtRoomID.ReadOnly = false;
            btnOK.Visible = true;

            InitContrl();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // An unchecked box means all rooms, so the bAll flag is the inverse of Checked.
            InitData(Bill.AccID, !chkAll.Checked);
        }

        /// <summary>
        /// Replaces lBill and the room and date fields with the rooms tied to accid. If the query
        /// returns no rows, lBill is left empty and the room text is left unchanged.
        /// </summary>
        private void InitData(string accid, bool bAll)
        {
            FRTClient.FRTRoom.FRTRoomSoapClient soap = FRTClient.FRT.FRTRoomSoap.GetSoap(SysLib.SysVar.FRTIP);

            dtIn.Value = DateTime.Now.AddMinutes(-10);

            //获取帐单的房间信息
            DataTable dt = soap.SelectCardBill(FRTClient.FRT.FRTRoomSoap.GetHeader(), SysLib.SysVar.HotelID, accid);
            string rmnolist = "";
            // Cleared before loading, so the previous selection is discarded even when the query
            // comes back empty.
            lBill.Clear();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                if (!bAll)
                {
                    txtRoomID.Text = dr["RMNo"].ToString();
                    dtOut.Value = Utils.ParamUtil.ToDateTime(dr["DepDate"]);

                    lBill.Add(new CardBill
                        {
                            AccID = accid,
                            RmNo = Utils.ParamUtil.ToStr(dr["RMNo"]),
                        }); 
                }
                else
                {
                    string groupid = Utils.ParamUtil.ToStr(dr["GroupID"]);
                    string relatid = Utils.ParamUtil.ToStr(dr["RelatID"]);
                    // A group ID takes precedence over a related ID; an account with neither is
                    // carded as a single room, just as when bAll is false.
                    if (groupid != "")
                    {
                        // Check-out comes from the server for the whole group instead of the first
                        // row's DepDate.
                        dtOut.Value = soap.CardDepDate(FRTClient.FRT.FRTRoomSoap.GetHeader(), SysLib.SysVar.HotelID, groupid);

                        DataTable dt1 = soap.GroupRoomNo(FRTClient.FRT.FRTRoomSoap.GetHeader(), SysLib.SysVar.HotelID, groupid);
                        foreach (DataRow drow in dt1.Rows)
                        {
                            rmnolist += drow["RMNo"] + ",";

                            lBill.Add(new CardBill
                            {
                                AccID = Utils.ParamUtil.ToStr(drow["AccID"]),
                                RmNo = Utils.ParamUtil.ToStr(drow["RMNo"]),
                            }); 
                        }
                        // Drops the trailing comma, for example "101,102," becomes "101,102"; the
                        // check avoids Substring(0, -1) when the group has no rooms.
                        if (!string.IsNullOrEmpty(rmnolist))
                        {
                            rmnolist = rmnolist.Substring(0, rmnolist.Length - 1);
                        }

                        // The room count shown always matches the number of rooms loaded into
                        // lBill.
                        txtRoomQty.Text = dt1.Rows.Count.ToString();

                        txtRoomID.Text = rmnolist;
                    }
                    else if (relatid != "")
                    {
                        dtOut.Value = soap.CardDepDate(FRTClient.FRT.FRTRoomSoap.GetHeader(), SysLib.SysVar.HotelID, relatid);

                        DataTable dt1 = soap.RelatRoomNo(FRTClient.FRT.FRTRoomSoap.GetHeader(), SysLib.SysVar.HotelID, relatid);
                        foreach (DataRow drow in dt1.Rows)
                        {
                            rmnolist += drow["RMNo"] + ",";

                            lBill.Add(new CardBill
                            {
                                AccID = Utils.ParamUtil.ToStr(drow["AccID"]),
                                RmNo = Utils.ParamUtil.ToStr(drow["RMNo"]),
                            }); 
                        }
                        if (!string.IsNullOrEmpty(rmnolist))
                        {
                            rmnolist = rmnolist.Substring(0, rmnolist.Length - 1);
                        }

                        txtRoomQty.Text = dt1.Rows.Count.ToString();

                        txtRoomID.Text = rmnolist;
                    }
                    else
                    {
                        txtRoomID.Text = dr["RMNo"].ToString();
                        dtOut.Value = Utils.ParamUtil.ToDateTime(dr["DepDate"]);

                        lBill.Add(new CardBill
                        {
                            AccID = accid,
                            RmNo = Utils.ParamUtil.ToStr(dr["RMNo"]),
                        }); 
                    }
                }
            }
        }

        /// <summary>
        /// 检测房号是否有效
        /// </summary>
        /// <param name="RoomID"></param>
        /// <param name="outMsg"></param>
        /// <returns></returns>
        protected bool CheckRoom(string RoomID, out string outMsg)
        {
            // Returns false with a message only when SelectRoomInfo finds no row for the room.
            outMsg = "";

            FRTClient.FRTRoom.FRTRoomSoapClient soap = FRTClient.FRT.FRTRoomSoap.GetSoap(SysLib.SysVar.FRTIP);
            DataTable dt = soap.SelectRoomInfo(FRTClient.FRT.FRTRoomSoap.GetHeader(), SysLib.SysVar.HotelID, RoomID);

            if (dt.Rows.Count <= 0)
            {
                outMsg = "房号无效！";
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty result means every listed room has been carded, or that lBill is empty, so
            // the typed room number is carded on its own.
            string rmno = GetRmNo();
            if (!string.IsNullOrEmpty(rmno))
            {
                // When the next listed room still appears in the text, it is carded with its
                // stored account; otherwise the typed text is treated as one room with no account.
                if (txtRoomID.Text.IndexOf(rmno) >= 0)
                {
                    if (MarkCard(lBill[StartIndex].RmNo, lBill[StartIndex].AccID))
                    {
                        // Only a successful write moves the room to the done list and advances
                        // StartIndex, so a failed room is offered again on the next press.
                        txtMaked.Text += rmno + ",";
                        DeleteRoom(rmno);
                    }
                }
                else
                {
                    if (MarkCard(txtRoomID.Text.Trim(), ""))
                    {
                        txtMaked.Text = txtRoomID.Text;
                        txtRoomID.Text = "";
                    }
                }
            }
            else
            {
                if (txtRoomID.Text.Trim() != "")
                {
                    if (MarkCard(txtRoomID.Text.Trim(), ""))
                    {
                        // Remembered so that BtnReDo can bring this room back.
                        Bill = new CardBill { RmNo = txtRoomID.Text.Trim(), AccID = "" };
                        txtMaked.Text = txtRoomID.Text;
                        txtRoomID.Text = "";
                    }
                }

            }
        }

        /// <summary>
        /// Removes rmno from the comma list in txtRoomID and moves on to the next lBill entry.
        /// Example: text "101,102,103" with rmno "101" becomes ",101,102,103,", then ",102,103,",
        /// and is shown as "102,103".
        /// </summary>
        private void DeleteRoom(string rmno)
        {
            // The surrounding commas let the first and last entries match as whole items, so
            // removing "10" does not touch "101".
            string rmnolist = "," + txtRoomID.Text + ",";
            StartIndex++;
            rmnolist = rmnolist.Replace("," + rmno + ",", ",");

            // Removing the only room leaves ",", so the text becomes empty.
            if (rmnolist.Length > 1)
                txtRoomID.Text = rmnolist.Substring(1, rmnolist.Length - 2);
            else
                txtRoomID.Text = "";

        }

        private string GetRmNo()
        {
            // Returns "" once StartIndex has passed the last entry (StartIndex >= Count).
            if (StartIndex + 1 > lBill.Count)
                return "";

            return lBill[StartIndex].RmNo;
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a room or hotel code can sit inside the quoted filter text
            // sent to GetFieldValue; null passes through.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 制卡操作
        /// </summary>
        /// <param name="RoomID"></param>
        /// <param name="accid"></param>
        /// <returns></returns>
        private bool MarkCard(string RoomID, string accid)
        {
            //实时获取当前时间
            DateTime Cur_time = DateTime.Now;

            // The time is taken before any service call, so the log records when the operation
            // started.
            FRTClient.FRTRecp.FRTRecpSoapClient recp = FRTClient.FRT.FRTRecpSoap.GetSoap(SysLib.SysVar.FRTIP);
            FRTClient.FRTRoom.FRTRoomSoapClient soap = FRTClient.FRT.FRTRoomSoap.GetSoap(SysLib.SysVar.FRTIP);
            FRTClient.FRTSys.FRTSysSoapClient sysSoap = FRTClient.FRT.FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            FRTClient.FRTLog.FRTLogSoapClient logSoap = FRTClient.FRT.FRTLogSoap.GetSoap(SysLib.SysVar.FRTIP);
            // With no account given, the room's bill is looked up so the share count and card log
            // can be tied to it.
            if (accid == "")
                accid = recp.GetBillID(FRTClient.FRT.FRTRecpSoap.GetHeader(), SysLib.SysVar.HotelID, RoomID);

            int LockMin = Utils.ParamUtil.ToInt(FRTClient.FRT.FRTSysSoap.GetParaValue("PLockTimes", ""));
            // A missing or zero PLockTimes setting falls back to 20 minutes, and the card becomes
            // valid that many minutes before check-in.
            if (LockMin == 0) LockMin = 20;
            var soap1 = FRTClient.FRT.FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            string oLockNo = soap1.GetFieldValue(FRTClient.FRT.FRTSysSoap.GetHeader(),"bRoomData", "LockNo", " and HotelID = '" + EscapeSql(SysLib.SysVar.HotelID) + "' and Code = '" + EscapeSql(RoomID) + "'");
            string oLockSer = soap1.GetFieldValue(FRTClient.FRT.FRTSysSoap.GetHeader(),"bRoomData", "LockSer", " and HotelID = '" + EscapeSql(SysLib.SysVar.HotelID) + "' and Code = '" + EscapeSql(RoomID) + "'");
            // A room with no lock number fails quietly, with no message shown.
            if (oLockNo == "")
                return false;

            //实例化LockData
            MyLockDll.LockData para = new MyLockDll.LockData { Rno = RoomID, LockNo = oLockNo };
            para.DtBeg = dtIn.Value.AddMinutes(-LockMin);
            para.DtEnd = dtOut.Value;
            // SelectedIndex 0 (day) gives unit 2 and index 1 (hour) gives unit 3.
            para.TimeUnit = Convert.ToUInt16(cmbUnit.SelectedIndex + 2);
            int numday = 0;
            // Day mode counts calendar dates and ignores times: check-in at 23:50 and check-out at
            // 00:10 the next day gives 1. A same-day stay gives 0 and is raised to 1.
            if (cmbUnit.SelectedIndex == 0)
            {
                DateTime dt = dtOut.Value;
                dt = Convert.ToDateTime(dt.ToString("yyyy-MM-dd"));

                numday = dt.Subtract(Convert.ToDateTime(dtIn.Value.ToString("yyyy-MM-dd"))).Days;
                if (numday == 0) numday = 1;
            }
            else
            {
                DateTime dt = dtOut.Value;
                // Hour mode truncates: a stay of 1 hour 50 minutes gives 1, and anything under an
                // hour gives 0, which is raised to 1.
                numday = (int)dt.Subtract(dtIn.Value).TotalHours;
                if (numday == 0) numday = 1;
            }
            para.TimeLen = numday;

            if(this.isRoomSer)
                para.SerialNum = Utils.ParamUtil.ToInt(oLockSer);
            else
                para.SerialNum = Utils.ParamUtil.ToInt(FRTClient.FRT.FRTSysSoap.GetParaValue("LockCardNo", "1"));
            para.OperID = SysLib.SysVar.sysinfo.UserID;

            // A shared card takes its serial number and remarks from the card log for this account
            // and room, replacing the value chosen above.
            if (chkShare.Checked)
            {
                para.IsShare = true;
                para.SerialNum = logSoap.GetCardID(FRTClient.FRT.FRTLogSoap.GetHeader(),SysLib.SysVar.HotelID, accid, RoomID);
                para.Remarks = logSoap.GetCardRemarks(FRTClient.FRT.FRTLogSoap.GetHeader(),SysLib.SysVar.HotelID, accid, RoomID);
            }

            // Guest index is 1 when there is no account, and otherwise one more than the account's
            // current share count.
            if (accid == "")
            {
                para.GuestIdx = 1;
            }
            else
            {
                para.GuestIdx = recp.GetShareCount(FRTClient.FRT.FRTRecpSoap.GetHeader(), SysLib.SysVar.HotelID, accid) + 1;
            }

            //体现多态性
            MyLockDll.LockBaseClass iLock = MyLockDll.LockBaseClass.CreateMyLockDll(Lock.GetLockType(), para);
            // A null driver ends the attempt before any card is written.
            if (iLock == null)
            {
                MessageBox.Show("门锁接口异常！", "提示",MessageBoxButtons.OK);
                return false;
            }


            //发卡
            bool Succeed = iLock.WriteLockCard();

            //写发卡日志
            if (Succeed)
            {
                //写制卡日志
                FRTClient.FRTLog.cCardLog cl = new FRTClient.FRTLog.cCardLog();
                cl.RMno = RoomID;
                cl.IDTime = Cur_time;
                cl.Status = 0; //发卡
                // The card number and remarks are logged only when the driver returned read-back
                // info.
                if (iLock.ReadInfo != null)
                {
                    cl.CardID = iLock.ReadInfo.CardNO;
                    cl.Remarks = iLock.ReadInfo.Remarks;
                }
                cl.Clerk = SysLib.SysVar.sysinfo.UserID;
                cl.Shift = BaseTools.CSys.GetClassID();
                cl.ArrDate = dtIn.Value;
                cl.DepDate = dtOut.Value;

                bool ok = logSoap.WriteCardLog(FRTClient.FRT.FRTLogSoap.GetHeader(), cl, RoomID);
                // The card is already written when a failed log write is reported as a failed
                // card.
                if (!ok)
                {
                    MessageBox.Show("制卡失败！", "提示",MessageBoxButtons.OK);
                    return false;
                }

                //更新制卡验证码
                if (this.isRoomSer)
                    soap.AddRoomSer(FRTClient.FRT.FRTRoomSoap.GetHeader(), SysLib.SysVar.HotelID, RoomID, para.SerialNum.ToString()); //修改为管理房间信息中增加序列号
                else
                    soap.IncLockCardNo(FRTClient.FRT.FRTRoomSoap.GetHeader(), SysLib.SysVar.HotelID, para.SerialNum + 1);
            }
            else
            {
                MessageBox.Show("制卡失败！" + iLock.LastError, "提示",MessageBoxButtons.OK);
                return false;
            }

            MessageBox.Show("制卡成功:" + RoomID);

            

            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the room selector with the RoomType setting and the quantity from txtRoomQty. On
        /// OK it replaces lBill with the chosen rooms, split from a comma list, and drops Bill so
        /// BtnReDo can't fall back to it.
        /// </summary>
        private void txtRoomID_OnClickButton(object sender)
        {
            string btype = FRTClient.FRT.FRTSysSoap.GetParaValue("RoomType", "");
            using (frmSelRoom dlg = new frmSelRoom(btype, Utils.ParamUtil.ToInt(txtRoomQty.Text)))
            {
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Bill = null;
                    lBill.Clear();

                    txtRoomID.Text = dlg.sRmNo;

                    string[] rmnos = dlg.sRmNo.Split(',');
                    for (int i = 0; i < rmnos.Length; i++)
                    {
                        lBill.Add(new CardBill
                        {
                            AccID = "",
                            RmNo = rmnos[i],
                        }); 
                    }
                }
            }
        }

        /// <summary>
        /// Resets StartIndex and rebuilds the room text from lBill so every room can be carded
        /// again. When lBill is empty it falls back to Bill: the bare room number if there is no
        /// account, otherwise a reload through InitData.
        /// </summary>
        private void BtnReDo_Click(object sender, EventArgs e)
        {
            StartIndex = 0;
            if (lBill.Count > 0)
            {
                string rmnos = "";
                for (int i = 0 ; i < lBill.Count; i++)
                {
                    
                    rmnos += lBill[i].RmNo + ",";
                    
                }

                // Drops the trailing comma, for example "101,102," becomes "101,102".
                if (rmnos != "")
                {
                    rmnos = rmnos.Substring(0, rmnos.Length - 1);

                    txtRoomID.Text = rmnos;
                }
            }
            else
            {
                if (Bill != null)
                {
                    if (Bill.AccID == "")
                    {
                        txtRoomID.Text = Bill.RmNo;
                    }
                    else
                    {
                        InitData(Bill.AccID, chkAll.Checked);
                    }
                }
            }

            txtMaked.Text = "";
        }


        /// <summary>
        /// Plain holder pairing an account ID with a room number; an empty AccID means no account
        /// is known.
        /// </summary>
        public class CardBill
        {
            private string accID;
            public string AccID
            {
                get { return accID; }
                set { accID = value; }
            }
            private string rmNo;
            public string RmNo
            {
                get { return rmNo; }
                set { rmNo = value; }
            }
        }

    }
}
