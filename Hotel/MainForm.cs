using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseForm;
using HouseModule;
using LANNEVEL.ClsLib;
using SomeControls;

namespace Hotel
{
    /// <summary>
    /// 主界面:每个功能一个工具栏按钮,单击打开对应窗体
    /// </summary>
    public class MainForm : BaseMainFormClass
    {
        private FlowLayoutPanel toolBar;
        /// <summary>
        /// A button found here runs its action. Any other button is opened by CWindow from its
        /// ClassLibrary and FormName.
        /// </summary>
        private Dictionary<MyToolBarButton, Action> openers = new Dictionary<MyToolBarButton, Action>();

        public MainForm()
        {
            this.Text = "酒店前台管理系统";
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = Screen.PrimaryScreen.WorkingArea;
            this.Padding = new Padding(1, 30, 1, 5); // MdiClient连边框宽ClientSize.Width-2,容下CWindow的Width-6窗体
            this.IsMdiContainer = true;
            // CloseEvent comes from BaseMainFormClass and closes the whole application window.
            this.CloseEvent += delegate { this.Close(); };
            toolBar = new FlowLayoutPanel();
            toolBar.Dock = DockStyle.Top;
            // 一行按钮,多出的横向滚动:CWindow打开的窗体按一行工具栏留出高度
            toolBar.WrapContents = false;
            toolBar.AutoScroll = true;
            // The height is 60 for the buttons (the height set in AddButton) plus the horizontal
            // scrollbar. That way the single row is not covered when it scrolls.
            toolBar.Height = 60 + SystemInformation.HorizontalScrollBarHeight;
            toolBar.BackColor = Color.FromArgb(240, 255, 255);
            this.Controls.Add(toolBar);
            // 子窗体显示在MdiClient中,内容面板不用
            this._MainPanel.Visible = false;
            AddButton("建筑信息", "SysSetupModule", "SysSetupModule.BuildingSet", "");
            AddButton("班次设置", "SysSetupModule", "SysSetupModule.CashClassSet", "");
            AddButton("消费类型", "SysSetupModule", "SysSetupModule.ConsumeTypeSet", "");
            AddButton("消费项目", "SysSetupModule", "SysSetupModule.ConsumeItemSet", "");
            AddButton("工作岗位", "SysSetupModule", "SysSetupModule.GroupSet", "");
            AddButton("汇率维护", "SysSetupModule", "SysSetupModule.bExchangeSet", "");
            AddButton("营业点", "SysSetupModule", "SysSetupModule.bOutletSet", "");
            AddButton("付款方式", "SysSetupModule", "SysSetupModule.bPayTypeSet", "");
            AddButton("付款类别", "SysSetupModule", "SysSetupModule.bSettleClassSet", "");
            AddButton("留言信息", () =>
            {
                // SelectAccount returns the dialog after its using block has ended, so only the
                // values already held in it are read.
                frmSelRoom sel = SelectAccount();
                if (sel == null) return;
                using (frmMsg frm = new frmMsg(new List<string> { sel.AccID.ToString() }, sel.GuestName, sel.sRMNo))
                    frm.ShowDialog(this);
            });
            AddButton("积分帐户", "LANNEVEL", "LANNEVEL.PAcc.frmPAcc", "");
            AddButton("赠送项目", () =>
            {
                int profileID;
                // Cancel gives null and non-numeric input fails TryParse. Either way no form
                // opens.
                if (int.TryParse(Ask("会员编号"), out profileID))
                    using (LANNEVEL.Member.frmGInv f = new LANNEVEL.Member.frmGInv(SysLib.SysVar.TStat.Add, profileID))
                        f.ShowDialog(this);
            });
            AddButton("帐单明细", () =>
            {
                using (LANNEVEL.Member.frmBillEdit f = new LANNEVEL.Member.frmBillEdit(SysLib.SysVar.TStat.Add))
                {
                    // The handler only shows the entered bill line; nothing is saved here.
                    f.AddEvent += (itemCode, debit, credit, descript, rmType, rmNo, rateCode, date, shift, inputer, inputTime, state, remarks, itemName, usrName, stateName) =>
                        MessageBox.Show(this, itemName + "  借方:" + debit + "  贷方:" + credit + "  " + descript + Environment.NewLine
                            + "房号:" + rmNo + "  营业日期:" + date.ToString("yyyy-MM-dd") + "  收银员:" + usrName + "  " + stateName, "帐单明细");
                    f.ShowDialog(this);
                }
            });
            AddButton("消费入账", () => { string acc = PickAccount(); if (acc != null) using (Form f = new AccountModule.frmInConsume(acc)) f.ShowDialog(this); });
            AddButton("证件扫描", () => ScanModule.ScanBase.CreateScan("Scan").ShowWin());
            AddButton("公安读卡", () => ScanModule.ScanBase.CreateScan("GXScan").ShowWin());
            AddButton("扫描设置", () => ScanModule.ScanBase.CreateScan("Scan").ShowConfig());
            AddButton("公安读卡设置", () => ScanModule.ScanBase.CreateScan("GXScan").ShowConfig());
            AddButton("会员卡类型", "MembersApp", "MembersApp.FrmCardTypStp", "");
            // Forms opened with ShowChild stay open inside the MDI area. The using-wrapped forms
            // are modal and are disposed when they close.
            AddButton("积分兑换", () => { string mid = Ask("会员卡号"); if (mid != null) ShowChild(new MembersApp.FrmDHJF(mid)); });
            AddButton("会员拍照", () => { using (Form f = new MembersApp.FrmCamara()) f.ShowDialog(this); });
            AddButton("输入原因", () =>
            {
                string c = Ask("原因名称");
                if (c != null)
                    using (MembersApp.FrmResons f = new MembersApp.FrmResons(c))
                        if (f.ShowDialog(this) == DialogResult.OK) MessageBox.Show(this, c + ":" + f.Reson, "输入原因");
            });
            AddButton("更换会员卡", () =>
            {
                using (MembersApp.FrmChangeCard f = new MembersApp.FrmChangeCard())
                    if (f.ShowDialog(this) == DialogResult.OK) MessageBox.Show(this, "卡号:" + f.CID + "  卡面号:" + f.CNO, "更换会员卡");
            });
            AddButton("会员日志", "MembersApp", "MembersApp.FrmMemberLog", "");
            AddButton("设置会员密码", () => MemberPassword(PubEnumForMember.OperaterTyp.Add, "", "密码已设置"));
            AddButton("修改会员密码", () => { string p = Ask("原密码"); if (p != null) MemberPassword(PubEnumForMember.OperaterTyp.Edt, p, "密码已修改"); });
            AddButton("验证会员密码", () => { string p = Ask("会员密码"); if (p != null) MemberPassword(PubEnumForMember.OperaterTyp.View, p, "密码验证通过"); });
            AddButton("制卡", () => { string rm = Ask("房号"); if (rm != null) using (Form f = new LockModule.frmMarkCard(rm)) f.ShowDialog(this); });
            // Only the account is given; RmNo is left empty.
            AddButton("帐单制卡", () => { string acc = PickAccount(); if (acc != null) using (Form f = new LockModule.frmMarkCard(new LockModule.frmMarkCard.CardBill { AccID = acc, RmNo = "" }, true)) f.ShowDialog(this); });
            AddButton("门锁设置", () =>
            {
                MyLockDll.LockBaseClass iLock = MyLockDll.LockBaseClass.CreateMyLockDll(LockModule.Lock.GetLockType(), new MyLockDll.LockData());
                // A null lock object shows a message instead of the settings.
                if (iLock == null)
                    MessageBox.Show(this, "门锁接口异常！", "提示");
                else
                    iLock.ShowConfig();
            });
            // AskReport has already checked that the report exists and loaded its conditions.
            AddButton("报表管理", () => { string code = AskReport(); if (code != null) ShowChild(new ReportModule.frmRptCross(code)); });
            AddButton("会员报表", () => { string code = AskReport(); if (code != null) ShowChild(new MembersApp.frmRptCross(code)); });
            AddButton("帐单预览", () =>
            {
                string code = AskReport();
                if (code == null) return;
                using (BaseTools.UI.frmCondition frm = new BaseTools.UI.frmCondition(code))
                    if (BaseTools.UI.frmCondition.lcondition != null && frm.ShowDialog(this) != DialogResult.OK) return;
                List<ReportModule.FieldList> fl = new List<ReportModule.FieldList>();
                // A null condition list previews with no fields.
                foreach (BaseTools.UI.Condition c in BaseTools.UI.frmCondition.lcondition ?? new List<BaseTools.UI.Condition>())
                    fl.Add(new ReportModule.FieldList { FieldName = c.sCode, FieldValue = c.sValue });
                ShowChild(new ReportModule.frmCashRptView(code, "帐单预览", fl));
            });
            AddButton("电话计费", () => ShowChild(new TelCollector()));
            AddButton("发卡中心", "LANNEVEL", "LANNEVEL.SendCard.frmSendCard", "");
            AddButton("会员级别", () => { using (Form f = new LANNEVEL.SystemSetup.frmClassEdit(SysLib.SysVar.TStat.Add)) f.ShowDialog(this); });
            AddButton("优惠条款", () => { using (Form f = new LANNEVEL.SystemSetup.frmPRuleEdit(SysLib.SysVar.TStat.Add)) f.ShowDialog(this); });
            AddButton("储值帐户", "LANNEVEL", "LANNEVEL.SAcc.frmSacc", "");
        }

        /// <summary>
        /// 添加一个功能按钮
        /// </summary>
        public MyToolBarButton AddButton(string text, string classLibrary, string formName, string parms)
        {
            MyToolBarButton btn = new MyToolBarButton();
            btn.ModelText = text;
            btn.ClassLibrary = classLibrary;
            btn.FormName = formName;
            btn.Parms = parms;
            btn.Size = new Size(80, 60);
            btn.Margin = Padding.Empty;
            btn.Click += ToolBarButton_Click;
            toolBar.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// 添加一个功能按钮,单击时执行open(构造需参数的窗体先取参数再打开)
        /// </summary>
        public MyToolBarButton AddButton(string text, Action open)
        {
            // The caption stands in as FormName and ClassLibrary is empty. CWindow is never
            // reached for this button because openers holds its action.
            MyToolBarButton btn = AddButton(text, "", text, "");
            openers[btn] = open;
            return btn;
        }

        /// <summary>
        /// Buttons are matched by instance, so two buttons with the same caption each keep their
        /// own action.
        /// </summary>
        private void ToolBarButton_Click(object sender, EventArgs e)
        {
            MyToolBarButton btn = (MyToolBarButton)sender;
            Action open;
            if (openers.TryGetValue(btn, out open))
                open();
            else
                CWindow.ShowWindow(btn.ClassLibrary, btn.FormName, this);
        }

        /// <summary>
        /// 在主窗体中显示子窗体
        /// </summary>
        public void ShowChild(Form form)
        {
            // MdiParent must be set before Show so the form opens inside the MdiClient and not as
            // a separate window.
            form.MdiParent = this;
            form.Show();
        }

        /// <summary>
        /// 取在住帐户号,取消时返回null
        /// </summary>
        public string PickAccount()
        {
            frmSelRoom sel = SelectAccount();
            return sel == null ? null : sel.AccID.ToString();
        }

        /// <summary>
        /// 在住帐户选择窗口,确定时返回该窗口(取AccID、sRMNo、GuestName),取消时返回null
        /// </summary>
        private frmSelRoom SelectAccount()
        {
            using (frmSelRoom frm = new frmSelRoom("AccID", ""))
                return frm.ShowDialog(this) == DialogResult.OK ? frm : null;
        }

        /// <summary>
        /// 会员密码窗口,确定时显示done
        /// </summary>
        private void MemberPassword(PubEnumForMember.OperaterTyp ot, string sourcePswd, string done)
        {
            using (Form f = new MembersApp.FrmMemberPswd(ot, sourcePswd))
                if (f.ShowDialog(this) == DialogResult.OK) MessageBox.Show(this, done, "会员密码");
        }

        /// <summary>
        /// 输入报表代码并载入该报表的条件;没有该报表时提示并返回null
        /// </summary>
        private string AskReport()
        {
            string code = Ask("报表代码");
            if (code == null) return null;
            // An empty report path is taken to mean the report does not exist for this hotel.
            if (FRTClient.FRT.FRTReportSoap.GetSoap(SysLib.SysVar.FRTIP).GetReportPath(FRTClient.FRT.FRTReportSoap.GetHeader(), SysLib.SysVar.HotelID, code) == "")
            {
                MessageBox.Show(this, "报表不存在:" + code, "提示");
                return null;
            }
            // A frmCondition is built only for what its constructor does and is disposed at once.
            // 帐单预览 then reads that report's conditions through the static frmCondition.lcondition,
            // so this step must come before it.
            new BaseTools.UI.frmCondition(code).Dispose();
            return code;
        }

        /// <summary>
        /// 输入一个值,取消时返回null
        /// </summary>
        public string Ask(string caption)
        {
            // Enter acts as OK, while Esc or closing the window gives null. OK with an empty box
            // returns "", not null, so callers go on with empty input.
            using (Form f = new Form())
            {
                TextBox txt = new TextBox { Left = 10, Top = 10, Width = 200 };
                Button ok = new Button { Text = "确定", Left = 10, Top = 40, DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "取消", Left = 110, Top = 40, DialogResult = DialogResult.Cancel };
                f.Text = caption;
                f.ClientSize = new Size(220, 75);
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                f.Controls.AddRange(new Control[] { txt, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                // txt.Text is read before the using block disposes the form.
                return f.ShowDialog(this) == DialogResult.OK ? txt.Text : null;
            }
        }
    }
}
