/*
 * Lists stored-value accounts in a grid and runs the per-account actions on the selected row: edit
 * details, view history, consume, deposit, withdraw, freeze, unfreeze, reprint a receipt, change
 * the valid date. Every load goes through SetDgv, which asks the account web service for a table
 * that the grid binds to by column DataPropertyName. The status tree and the search bar build SQL
 * condition fragments beginning with " and ". strSAState keeps the tree's status condition so
 * later searches can append it. Most actions open a dialog and reload the full list when it
 * returns OK, or call a service and reload on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseTools.Controls;
using Utils;

namespace LANNEVEL.SAcc
{
    /// <summary>
    /// 储值帐户管理类
    /// </summary>
    public class frmSacc : Form
    {
        private IContainer components = null;

        /// <summary>
        /// 会员id
        /// </summary>
        public int ProfileID = 0;

        /// <summary>
        /// Status condition chosen in the tree, either empty or " and mSacc.SAState = 'X'". It is
        /// kept across searches so a search only looks inside the chosen status.
        /// </summary>
        private string strSAState = "";
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSacc()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //阻止根据列数自动创建列  
            this.dgvSacc.AutoGenerateColumns = false;
            // AutoGenerateColumns must already be false here, or binding the returned table would
            // add a column for every field. This first load passes an empty filter, so all
            // accounts are shown whatever tree node is later highlighted.
            SetDgv("", "", "", false);
            // Overwrites the one-line captions set in InitializeComponent with two-line ones; only
            // this call gives btnChangeDate its &M mnemonic.
            LoadTsb();
            // Starts the search bar on member name so btnSerch_Click always has a mode; the list
            // is DropDownList, so the user cannot clear it afterwards.
            this.cmbSerch.SelectedIndex = 0;
        }

        /// <summary>
        /// 清理使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The tree node Names (ALL, User, Frize, UnUser) are the keys tvSAcc_AfterSelect switches
        /// on. The column Names (ColID, ColProfileID, ColCardID, ColProName, ColBalance, ColVDate)
        /// are the keys the handlers read cells by, so renaming one breaks those lookups.
        /// ColProfileID, ColCardID and ColID are hidden but carry the keys the dialogs need.
        /// Controls are added with the Fill grid first, so it takes whatever space the toolbar,
        /// tree and bottom panel leave.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("有效");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("冻结");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("无效");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("所有储值帐户", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSacc));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSerch = new BaseTools.Controls.MyButton();
            this.txtSerchBy = new System.Windows.Forms.TextBox();
            this.cmbSerch = new System.Windows.Forms.ComboBox();
            this.laCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvSacc = new System.Windows.Forms.DataGridView();
            this.tvSAcc = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnModif = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSAccDet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsunm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeposit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnwithdrawl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFrizes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnUnFrize = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRePrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetPosition = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChangeDate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReflash = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.ColProName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColProfileID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSacc)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnSerch);
            this.panel3.Controls.Add(this.txtSerchBy);
            this.panel3.Controls.Add(this.cmbSerch);
            this.panel3.Controls.Add(this.laCount);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(130, 432);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(792, 38);
            this.panel3.TabIndex = 6;
            // 
            // btnSerch
            // 
            this.btnSerch.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSerch.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnSerch.DefDownColor = System.Drawing.Color.Blue;
            this.btnSerch.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSerch.Icon = null;
            this.btnSerch.ImageHeight = 30;
            this.btnSerch.ImageLeft = 4;
            this.btnSerch.ImageWidth = 30;
            this.btnSerch.KeyValue = System.Windows.Forms.Keys.None;
            this.btnSerch.Location = new System.Drawing.Point(239, 9);
            this.btnSerch.Menu_Show = null;
            this.btnSerch.Name = "btnSerch";
            this.btnSerch.ShowDown = false;
            this.btnSerch.Size = new System.Drawing.Size(75, 23);
            this.btnSerch.TabIndex = 9;
            this.btnSerch.Text = "查询";
            this.btnSerch.UseVisualStyleBackColor = true;
            this.btnSerch.Click += new System.EventHandler(this.btnSerch_Click);
            // 
            // txtSerchBy
            // 
            this.txtSerchBy.Location = new System.Drawing.Point(133, 10);
            this.txtSerchBy.Name = "txtSerchBy";
            this.txtSerchBy.Size = new System.Drawing.Size(100, 21);
            this.txtSerchBy.TabIndex = 8;
            this.txtSerchBy.Click += new System.EventHandler(this.txtSerchBy_Click);
            // 
            // cmbSerch
            // 
            this.cmbSerch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerch.FormattingEnabled = true;
            this.cmbSerch.Items.AddRange(new object[] {
            "会员姓名",
            "会员卡号",
            "会员级别"});
            this.cmbSerch.Location = new System.Drawing.Point(6, 10);
            this.cmbSerch.Name = "cmbSerch";
            this.cmbSerch.Size = new System.Drawing.Size(121, 20);
            this.cmbSerch.TabIndex = 7;
            // 
            // laCount
            // 
            this.laCount.AutoSize = true;
            this.laCount.Location = new System.Drawing.Point(668, 13);
            this.laCount.Name = "laCount";
            this.laCount.Size = new System.Drawing.Size(11, 12);
            this.laCount.TabIndex = 3;
            this.laCount.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(606, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "账户合计：";
            // 
            // dgvSacc
            // 
            this.dgvSacc.AllowUserToAddRows = false;
            this.dgvSacc.AllowUserToDeleteRows = false;
            this.dgvSacc.AllowUserToResizeRows = false;
            this.dgvSacc.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvSacc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSacc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSacc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSacc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColProName,
            this.ColProfileID,
            this.ColCardID,
            this.Column2,
            this.Column1,
            this.Column3,
            this.ColBalance,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.ColVDate,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.ColID});
            this.dgvSacc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSacc.Location = new System.Drawing.Point(130, 45);
            this.dgvSacc.Name = "dgvSacc";
            this.dgvSacc.ReadOnly = true;
            this.dgvSacc.RowHeadersVisible = false;
            this.dgvSacc.RowTemplate.Height = 23;
            this.dgvSacc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSacc.Size = new System.Drawing.Size(792, 387);
            this.dgvSacc.TabIndex = 7;
            this.dgvSacc.DoubleClick += new System.EventHandler(this.dgvSacc_DoubleClick);
            // 
            // tvSAcc
            // 
            this.tvSAcc.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvSAcc.Location = new System.Drawing.Point(0, 45);
            this.tvSAcc.Name = "tvSAcc";
            treeNode1.Name = "User";
            treeNode1.Text = "有效";
            treeNode2.Name = "Frize";
            treeNode2.Text = "冻结";
            treeNode3.Name = "UnUser";
            treeNode3.Text = "无效";
            treeNode4.Name = "ALL";
            treeNode4.Text = "所有储值帐户";
            this.tvSAcc.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4});
            this.tvSAcc.Size = new System.Drawing.Size(130, 425);
            this.tvSAcc.TabIndex = 1;
            this.tvSAcc.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSAcc_AfterSelect);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnModif,
            this.toolStripSeparator1,
            this.btnSAccDet,
            this.toolStripSeparator2,
            this.btnConsunm,
            this.toolStripSeparator3,
            this.btnDeposit,
            this.toolStripSeparator4,
            this.btnwithdrawl,
            this.toolStripSeparator5,
            this.btnFrizes,
            this.toolStripSeparator6,
            this.btnUnFrize,
            this.toolStripSeparator7,
            this.btnRePrint,
            this.toolStripSeparator8,
            this.btnSetPosition,
            this.toolStripSeparator9,
            this.btnChangeDate,
            this.toolStripSeparator11,
            this.btnReflash,
            this.toolStripSeparator10,
            this.btnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(922, 45);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip1_Paint);
            // 
            // btnModif
            // 
            this.btnModif.AutoSize = false;
            this.btnModif.AutoToolTip = false;
            this.btnModif.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnModif.Image = ((System.Drawing.Image)(resources.GetObject("btnModif.Image")));
            this.btnModif.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnModif.Name = "btnModif";
            this.btnModif.Size = new System.Drawing.Size(65, 42);
            this.btnModif.Text = "修改资料(&F)";
            this.btnModif.Click += new System.EventHandler(this.btnModif_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
            // 
            // btnSAccDet
            // 
            this.btnSAccDet.AutoSize = false;
            this.btnSAccDet.AutoToolTip = false;
            this.btnSAccDet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSAccDet.Image = ((System.Drawing.Image)(resources.GetObject("btnSAccDet.Image")));
            this.btnSAccDet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSAccDet.Name = "btnSAccDet";
            this.btnSAccDet.Size = new System.Drawing.Size(65, 42);
            this.btnSAccDet.Text = "储值明细(&E)";
            this.btnSAccDet.Click += new System.EventHandler(this.btnSAccDet_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 45);
            // 
            // btnConsunm
            // 
            this.btnConsunm.AutoSize = false;
            this.btnConsunm.AutoToolTip = false;
            this.btnConsunm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnConsunm.Image = ((System.Drawing.Image)(resources.GetObject("btnConsunm.Image")));
            this.btnConsunm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsunm.Name = "btnConsunm";
            this.btnConsunm.Size = new System.Drawing.Size(65, 42);
            this.btnConsunm.Tag = "40";
            this.btnConsunm.Text = "消费(&C)";
            this.btnConsunm.Click += new System.EventHandler(this.btnConsunm_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 45);
            // 
            // btnDeposit
            // 
            this.btnDeposit.AutoSize = false;
            this.btnDeposit.AutoToolTip = false;
            this.btnDeposit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeposit.Image = ((System.Drawing.Image)(resources.GetObject("btnDeposit.Image")));
            this.btnDeposit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeposit.Name = "btnDeposit";
            this.btnDeposit.Size = new System.Drawing.Size(65, 42);
            this.btnDeposit.Tag = "41";
            this.btnDeposit.Text = "充值(&G)";
            this.btnDeposit.Click += new System.EventHandler(this.btnDeposit_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 45);
            // 
            // btnwithdrawl
            // 
            this.btnwithdrawl.AutoSize = false;
            this.btnwithdrawl.AutoToolTip = false;
            this.btnwithdrawl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnwithdrawl.Image = ((System.Drawing.Image)(resources.GetObject("btnwithdrawl.Image")));
            this.btnwithdrawl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnwithdrawl.Name = "btnwithdrawl";
            this.btnwithdrawl.Size = new System.Drawing.Size(65, 42);
            this.btnwithdrawl.Tag = "42";
            this.btnwithdrawl.Text = "取款(&D)";
            this.btnwithdrawl.Click += new System.EventHandler(this.btnwithdrawl_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 45);
            // 
            // btnFrizes
            // 
            this.btnFrizes.AutoSize = false;
            this.btnFrizes.AutoToolTip = false;
            this.btnFrizes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFrizes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFrizes.Name = "btnFrizes";
            this.btnFrizes.Size = new System.Drawing.Size(65, 42);
            this.btnFrizes.Tag = "43";
            this.btnFrizes.Text = "冻结(&P)";
            this.btnFrizes.Click += new System.EventHandler(this.btnFrize_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 45);
            // 
            // btnUnFrize
            // 
            this.btnUnFrize.AutoSize = false;
            this.btnUnFrize.AutoToolTip = false;
            this.btnUnFrize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUnFrize.Image = ((System.Drawing.Image)(resources.GetObject("btnUnFrize.Image")));
            this.btnUnFrize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnFrize.Name = "btnUnFrize";
            this.btnUnFrize.Size = new System.Drawing.Size(75, 42);
            this.btnUnFrize.Tag = "44";
            this.btnUnFrize.Text = "解冻(&U)";
            this.btnUnFrize.Click += new System.EventHandler(this.btnUnFrize_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 45);
            // 
            // btnRePrint
            // 
            this.btnRePrint.AutoSize = false;
            this.btnRePrint.AutoToolTip = false;
            this.btnRePrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRePrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRePrint.Name = "btnRePrint";
            this.btnRePrint.Size = new System.Drawing.Size(65, 42);
            this.btnRePrint.Text = "重打回执(&K)";
            this.btnRePrint.Click += new System.EventHandler(this.btnRePrint_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 45);
            // 
            // btnSetPosition
            // 
            this.btnSetPosition.AutoSize = false;
            this.btnSetPosition.AutoToolTip = false;
            this.btnSetPosition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSetPosition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetPosition.Name = "btnSetPosition";
            this.btnSetPosition.Size = new System.Drawing.Size(65, 42);
            this.btnSetPosition.Text = "刷卡定位(&S)";
            this.btnSetPosition.Click += new System.EventHandler(this.btnSetPosition_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 45);
            // 
            // btnChangeDate
            // 
            this.btnChangeDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnChangeDate.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeDate.Image")));
            this.btnChangeDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChangeDate.Name = "btnChangeDate";
            this.btnChangeDate.Size = new System.Drawing.Size(71, 42);
            this.btnChangeDate.Tag = "45";
            this.btnChangeDate.Text = "修改有效期";
            this.btnChangeDate.Click += new System.EventHandler(this.btnChangeDate_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 45);
            // 
            // btnReflash
            // 
            this.btnReflash.AutoSize = false;
            this.btnReflash.AutoToolTip = false;
            this.btnReflash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnReflash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.Size = new System.Drawing.Size(65, 42);
            this.btnReflash.Text = "刷新(&R)";
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 45);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = false;
            this.btnCancel.AutoToolTip = false;
            this.btnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 42);
            this.btnCancel.Text = "退出(&X)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ColProName
            // 
            this.ColProName.DataPropertyName = "ProfileName";
            this.ColProName.HeaderText = "持卡人";
            this.ColProName.Name = "ColProName";
            this.ColProName.ReadOnly = true;
            // 
            // ColProfileID
            // 
            this.ColProfileID.DataPropertyName = "ProfileID";
            this.ColProfileID.HeaderText = "";
            this.ColProfileID.Name = "ColProfileID";
            this.ColProfileID.ReadOnly = true;
            this.ColProfileID.Visible = false;
            // 
            // ColCardID
            // 
            this.ColCardID.DataPropertyName = "CardID";
            this.ColCardID.HeaderText = "";
            this.ColCardID.Name = "ColCardID";
            this.ColCardID.ReadOnly = true;
            this.ColCardID.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CardCode";
            this.Column2.HeaderText = "卡编号";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "classname";
            this.Column1.HeaderText = "会员级别";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "ProfileGroupNo";
            this.Column3.HeaderText = "团体号";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // ColBalance
            // 
            this.ColBalance.DataPropertyName = "SABalance";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.ColBalance.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColBalance.HeaderText = "帐户余额";
            this.ColBalance.Name = "ColBalance";
            this.ColBalance.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "SAMinBalance";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column5.HeaderText = "最底余额";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "SASalePrice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column6.HeaderText = "销售金额";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "SalerName";
            this.Column7.HeaderText = "销售员";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "SAOpenDate";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd";
            this.Column8.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column8.HeaderText = "开户日期";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // ColVDate
            // 
            this.ColVDate.DataPropertyName = "SAValidDate";
            dataGridViewCellStyle6.Format = "yyyy-MM-dd";
            this.ColVDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColVDate.HeaderText = "有效日期";
            this.ColVDate.Name = "ColVDate";
            this.ColVDate.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "SAStateName";
            this.Column10.HeaderText = "帐户状态";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "SATel";
            this.Column11.HeaderText = "联系电话";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "SAFirm";
            this.Column12.HeaderText = "工作单位";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "SASaleDept";
            this.Column13.HeaderText = "售卡部门";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "DutyName";
            this.Column14.HeaderText = "职位";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "SARemarks";
            this.Column15.HeaderText = "备注";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 200;
            // 
            // ColID
            // 
            this.ColID.DataPropertyName = "SAID";
            this.ColID.HeaderText = "";
            this.ColID.Name = "ColID";
            this.ColID.ReadOnly = true;
            this.ColID.Visible = false;
            // 
            // frmSacc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 470);
            this.Controls.Add(this.dgvSacc);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.tvSAcc);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSacc";
            this.ShowInTaskbar = false;
            this.Text = "储值帐户";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSacc)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label laCount;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Read-only, full-row selection; every action uses SelectedRows[0] as the current account.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvSacc;
        /// <summary>
        /// Only its node Names matter to the code; the captions are display text.
        /// </summary>
        private System.Windows.Forms.TreeView tvSAcc;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnModif;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSAccDet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnConsunm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnDeposit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnwithdrawl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnFrizes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnUnFrize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnRePrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnSetPosition;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnReflash;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private BaseTools.Controls.MyButton btnSerch;
        private System.Windows.Forms.TextBox txtSerchBy;
        private System.Windows.Forms.ComboBox cmbSerch;
        private System.Windows.Forms.ToolStripButton btnChangeDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProName;
        /// <summary>
        /// Hidden key columns. The handlers read them with Convert.ToInt32, which turns a null
        /// value into 0 and throws on DBNull.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProfileID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCardID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;

        /// <summary>
        /// 加载工具栏
        /// </summary>
        private void LoadTsb()
        {
            // Environment.NewLine splits each caption onto two lines inside the fixed
            // 42-pixel-high buttons; the (&x) part still acts as the Alt shortcut.
            this.btnModif.Text = "修改资料" + Environment.NewLine + "(&F)";
            this.btnSAccDet.Text = "储值明细" + Environment.NewLine + "(&E)";
            this.btnConsunm.Text = "消费" + Environment.NewLine + "(&C)";
            this.btnDeposit.Text = "充值" + Environment.NewLine + "(&G)";
            this.btnwithdrawl.Text = "取款" + Environment.NewLine + "(&D)";
            this.btnFrizes.Text = "冻结" + Environment.NewLine + "(&P)";
            this.btnUnFrize.Text = "解冻" + Environment.NewLine + "(&U)";
            this.btnRePrint.Text = "重打回执" + Environment.NewLine + "(&K)";
            this.btnSetPosition.Text = "刷卡定位" + Environment.NewLine + "(&S)";
            this.btnChangeDate.Text = "修改有效期" + Environment.NewLine + "(&M)";
            this.btnReflash.Text = "刷新" + Environment.NewLine + "(&R)";
            this.btnCancel.Text = "退出" + Environment.NewLine + "(&X)";
        }

        /// <summary>
        /// 设置储值信息dgv
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strclass">会员级别</param>
        /// <param name="classtype">查询类型（级别、团体号、级别组）</param>
        /// <param name="bClass">是否按级别查询</param>
        private void SetDgv(string strWhere, string strclass, string classtype, bool bClass)
        {
            // A fresh service proxy is created on every load, using the server address held in
            // SysLib.SysVar.MPSIP.
            FRTClient.WebSAcc.WebSAccSoapClient Proxy1 = FRTClient.Web.WSSaccSoap.GetSoap(SysLib.SysVar.MPSIP);
            // strWhere is a SQL fragment of " and …" conditions built by the callers, or empty for
            // no filter. strclass, classtype and bClass are only filled when searching by member
            // level. The result is bound as is.
            DataTable dtSacc = Proxy1.GetSAccDet(
                FRTClient.Web.WSSaccSoap.GetHeader(), strWhere, strclass, classtype, bClass);
            // The count label shows the rows returned by this load, so it follows the current
            // filter.
            this.laCount.Text = dtSacc.Rows.Count.ToString();
            this.dgvSacc.DataSource = dtSacc;            
        }

        /// <summary>
        /// 树类型选择变改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvSAcc_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each branch replaces strSAState, so choosing a node drops any earlier search text
            // and shows every account with that status. A node name not listed would leave the
            // previous condition in place.
            if (this.tvSAcc.SelectedNode != null)
            {
                //根据用户选择的节点名传历不同的查询条件
                switch (this.tvSAcc.SelectedNode.Name)
                {
                    case "ALL":
                        this.strSAState = "";
                        break;
                    case "User":
                        this.strSAState = " and mSacc.SAState = 'A'";
                        break;
                    case "Frize":
                        this.strSAState = " and mSacc.SAState = 'P'";
                        break;
                    case "UnUser":
                        this.strSAState = " and mSacc.SAState = 'C'";
                        break;
                }
                //刷新列表
                SetDgv(this.strSAState, "", "", false);
            }
        }

        /// <summary>
        /// 修改储值基本信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModif_Click(object sender, EventArgs e)
        {
            // With no row selected, the button does nothing.
            if (this.dgvSacc.SelectedRows.Count > 0)
            {
                int index = this.dgvSacc.SelectedRows[0].Index;
                // The grid is bound to a DataTable, so each row's DataBoundItem is a DataRowView;
                // the edit form receives the underlying DataRow itself.
                DataRow dr = (dgvSacc.Rows[index].DataBoundItem as DataRowView).Row;
                
                using (frmModifSacc frm = new frmModifSacc(dr))
                {
                    // The reload after OK passes an empty filter, so the grid afterwards shows all
                    // accounts regardless of the tree or search selection. The other dialog
                    // actions below do the same.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        //刷新列表
                        SetDgv("", "", "", false);
                    }
                }
            }
        }

        /// <summary>
        /// 储值明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSAccDet_Click(object sender, EventArgs e)
        {
            if (this.dgvSacc.SelectedRows.Count > 0)
            {
                int index = this.dgvSacc.SelectedRows[0].Index;
                // Account ID comes from the hidden ColID cell and the card ID from the hidden
                // ColCardID cell; the history form is opened with both.
                int iSaccID = Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColID"].Value);//储值帐户id
                string strCardID = this.dgvSacc.Rows[index].Cells["ColCardID"].Value.ToString();//卡id

                using (LANNEVEL.Member.frmSAccDet frm = new LANNEVEL.Member.frmSAccDet(iSaccID, strCardID))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        //刷新列表
                        SetDgv("", "", "", false);
                    }
                }
            }
        }

        /// <summary>
        /// 消费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConsunm_Click(object sender, EventArgs e)
        {
            if (this.dgvSacc.SelectedRows.Count > 0)
            {
                int index = this.dgvSacc.SelectedRows[0].Index;
                int iProfileID = Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColProfileID"].Value);//会员id
                int iSAccID = Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColID"].Value);//储值帐户id
                string ProName = this.dgvSacc.Rows[index].Cells["ColProName"].Value.ToString();//会员名称
                // The displayed balance is passed to the consume dialog as a double, read from the
                // cell's bound value rather than the "N2" text.
                double SABalance = Convert.ToDouble(this.dgvSacc.Rows[index].Cells["ColBalance"].Value);//储值帐户余额

                using (LANNEVEL.Member.frmconsume frm = new LANNEVEL.Member.frmconsume(iSAccID, iProfileID, ProName, SABalance))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        //刷新列表
                        SetDgv("", "", "", false);
                    }
                }
            }
        }

        /// <summary>
        /// 充值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeposit_Click(object sender, EventArgs e)
        {
            if (this.dgvSacc.SelectedRows.Count > 0)
            {
                int index = this.dgvSacc.SelectedRows[0].Index;
                int iSAccID = Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColID"].Value);//储值帐户id
                int iProfileID = Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColProfileID"].Value);//会员id
                string ProName = this.dgvSacc.Rows[index].Cells["ColProName"].Value.ToString();//会员名称
                // Same values as consume, but frmrecharge takes the balance before the member
                // name.
                double SABalance = Convert.ToDouble(this.dgvSacc.Rows[index].Cells["ColBalance"].Value);

                using (LANNEVEL.Member.frmrecharge frm = new LANNEVEL.Member.frmrecharge(iSAccID, iProfileID, SABalance, ProName))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        //刷新列表
                        SetDgv("", "", "", false);
                    }
                }
            }
        }

        /// <summary>
        /// 取款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnwithdrawl_Click(object sender, EventArgs e)
        {
            if (this.dgvSacc.SelectedRows.Count > 0)
            {
                int index = this.dgvSacc.SelectedRows[0].Index;
                int iSaccID = Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColID"].Value);//储值帐户id
                int iProfileID = Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColProfileID"].Value);//会员id
                string ProName = this.dgvSacc.Rows[index].Cells["ColProName"].Value.ToString();//会员名称
                double SABalance = Convert.ToDouble(this.dgvSacc.Rows[index].Cells["ColBalance"].Value);

                // Argument order matches the consume dialog: account, member, name, balance.
                using (LANNEVEL.Member.frmwithdraw frm = new LANNEVEL.Member.frmwithdraw(iSaccID, iProfileID, ProName, SABalance))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        //刷新列表
                        SetDgv("", "", "", false);
                    }
                }
            }
        }

        /// <summary>
        /// 冻结
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFrize_Click(object sender, EventArgs e)
        {
            if (this.dgvSacc.SelectedRows.Count > 0)
            {
                int index = this.dgvSacc.SelectedRows[0].Index;
                int iID = Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColID"].Value);//储值帐户id

                // The proxy is created before the confirmation, so it is built even if the user
                // answers No.
                FRTClient.WebSAcc.WebSAccSoapClient Proxy1 = FRTClient.Web.WSSaccSoap.GetSoap(SysLib.SysVar.MPSIP);
                //询问用户是否冻结帐户
                if (MessageBox.Show("确定要冻结该储值帐户吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // "P" is the same status code the 冻结 tree node filters on; the current user
                    // and workstation are sent with the change.
                    bool bFrize = Proxy1.SetStaus(FRTClient.Web.WSSaccSoap.GetHeader(), iID, "P",
                        SysLib.SysVar.sysinfo.UserID, SysLib.SysVar.sysinfo.WorkStation);
                    if (!bFrize)
                    {
                        // On false nothing is reloaded, so the grid keeps its old status text.
                        MessageBox.Show("冻结失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {//刷新列表                        
                        MessageBox.Show("冻结成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        SetDgv("", "", "", false);
                    }
                }
            }
        }

        /// <summary>
        /// 解冻
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnFrize_Click(object sender, EventArgs e)
        {
            if (this.dgvSacc.SelectedRows.Count > 0)
            {
                int index = this.dgvSacc.SelectedRows[0].Index;
                int iID = Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColID"].Value);//储值帐户id

                FRTClient.WebSAcc.WebSAccSoapClient Proxy1 = FRTClient.Web.WSSaccSoap.GetSoap(SysLib.SysVar.MPSIP);
                //询问用户是否解冻储值
                if (MessageBox.Show("确定要解冻该储值帐户吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Unfreezing sets status "A", the code behind the 有效 node; there is no check
                    // that the account is actually frozen first.
                    bool bFrize = Proxy1.SetStaus(FRTClient.Web.WSSaccSoap.GetHeader(), iID, "A", SysLib.SysVar.sysinfo.UserID, SysLib.SysVar.sysinfo.WorkStation);
                    if (!bFrize)
                    {
                        MessageBox.Show("解冻失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        //刷新列表
                        MessageBox.Show("解冻成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        SetDgv("", "", "", false);
                    }
                }
            }
        }

        /// <summary>
        /// 重打回执
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRePrint_Click(object sender, EventArgs e)
        {
            if (this.dgvSacc.SelectedRows.Count > 0)
            {
                int index = this.dgvSacc.SelectedRows[0].Index;
                // Receipt lookup is by account ID; the profile ID is only passed through to the
                // report form.
                int iSaccID = Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColID"].Value);
                int iProfileID = Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColProfileID"].Value);

                FRTClient.WebStrans.WebStransSoapClient Proxy1 = FRTClient.Web.WSStransSoap.GetSoap(SysLib.SysVar.MPSIP);
                string strRptName = Proxy1.GetRptName(FRTClient.Web.WSStransSoap.GetHeader(), iSaccID);
                // An empty report name means no receipt is shown, with no message to the user.
                if (strRptName != "")
                {
                    using (ReportModule.frmFuntionRpt frm = new ReportModule.frmFuntionRpt(strRptName, null, null, iSaccID, iProfileID))
                    {
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// 刷卡定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetPosition_Click(object sender, EventArgs e)
        {
            // GiveCard runs in "GetPosition" mode and reports the card it reads through
            // SetSaccSelctedEvent. The handler is attached before ShowDialog so it fires while the
            // dialog is open.
            using (LANNEVEL.Member.GiveCard frm = new LANNEVEL.Member.GiveCard("GetPosition"))
            {
                // SetRowSelected is called with the profile ID behind the read card.
                frm.SetSaccSelctedEvent += new LANNEVEL.Member.GiveCard.SetSaccSelcted(this.SetRowSelected);
                frm.ShowDialog();
            }            
        }

        /// <summary>
        /// 设置行选中
        /// </summary>
        /// <param name="profileID"></param>
        private void SetRowSelected(int profileID)
        {
            // With an empty grid it returns without a message or a service call.
            if (this.dgvSacc.Rows.Count > 0)
            {
                bool bSelected = false;
                FRTClient.WebProfile.WebProfileSoapClient WcfProxy1 = FRTClient.Web.WSProfileSoap.GetSoap(SysLib.SysVar.MPSIP);
                // The profile is mapped to its account ID by the profile service, then matched
                // against the hidden ColID values.
                int iSaccID = WcfProxy1.GetProfileSTID(FRTClient.Web.WSProfileSoap.GetHeader(), profileID);
                // Only rows already loaded are searched. An account hidden by the current tree or
                // search filter gives the not-found message even if it exists.
                for (int i = 0; i < this.dgvSacc.Rows.Count; i++)
                {
                    if (Convert.ToInt32(this.dgvSacc.Rows[i].Cells["ColID"].Value) == iSaccID)
                    {
                        // Setting Selected on a row does not clear others, so the first existing
                        // selection is cleared by hand. This keeps SelectedRows[0] pointing at the
                        // located account for the toolbar actions.
                        if (this.dgvSacc.SelectedRows.Count > 0)
                        {
                            int iIndex = this.dgvSacc.SelectedRows[0].Index;
                            this.dgvSacc.Rows[iIndex].Selected = false;
                        }

                        this.dgvSacc.Rows[i].Selected = true;
                        // Pushing i to Rows.Count ends the loop after the first match.
                        i = this.dgvSacc.Rows.Count;
                        bSelected = true;
                    }
                }

                if (!bSelected)
                {
                    MessageBox.Show("当前列表找不到该卡对应的储值帐户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReflash_Click(object sender, EventArgs e)
        {
            // Reloads with no filter at all; the tree's status condition in strSAState is not
            // applied, although it is kept for the next search.
            SetDgv("", "", "", false);
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 双击datagridview事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSacc_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvSacc.SelectedRows.Count>0)
            {
                // The row is read the same way as in btnModif_Click, so double-click and the
                // button open the same editor.
                if (this.dgvSacc.SelectedRows[0].Index != -1)
                {
                    int index = this.dgvSacc.SelectedRows[0].Index;
                    DataRow dr = (dgvSacc.Rows[index].DataBoundItem as DataRowView).Row;

                    using (frmModifSacc frm = new frmModifSacc(dr))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            //刷新列表
                            SetDgv("", "", "", false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 工具栏重绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStrip1_Paint(object sender, PaintEventArgs e)
        {
            // Paints a custom background on every toolbar repaint; the buttons draw over it.
            LANNEVEL.ClsLib.CWindow.DrawBackColor(e.Graphics, sender as ToolStrip);
        }

        /// <summary>
        /// 输入框单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSerchBy_Click(object sender, EventArgs e)
        {
            // Index 2 is the member-level mode. Only then does clicking the box open a picker of
            // class names, whose code replaces the text. Cancelling leaves the text unchanged;
            // other modes are typed freely.
            if (this.cmbSerch.SelectedIndex == 2)
            {
                using (BaseTools.UI.frmGetCode frm=new BaseTools.UI.frmGetCode("ClassName"))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.txtSerchBy.Text = frm.sCode;
                    }
                }
            }
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSerch_Click(object sender, EventArgs e)
        {
            string str = "";
            // The raw, unescaped text is kept for the member-level lookup; strKey below is the
            // escaped copy used in LIKE patterns.
            string strclass = this.txtSerchBy.Text;
            string strType = "";
            string strDType = "";
            bool bClass = false;
            // An empty search box falls through to the else branch, which reapplies only the
            // tree's status condition.
            if (this.cmbSerch.SelectedIndex != -1)
            {
                if (!string.IsNullOrEmpty(this.txtSerchBy.Text))
                {
                    // Doubling single quotes keeps the term inside the quoted LIKE literal. For
                    // example, O'Neil becomes O''Neil.
                    string strKey = this.txtSerchBy.Text.Replace("'", "''");
                    if (this.cmbSerch.SelectedIndex == 0)
                    {
                        // Name search matches accounts whose member name contains the term. For
                        // example, with the frozen node chosen and the term 王, the final filter is
                        // " and mSacc.SAID in(select ProfileSAID from mProfile a where
                        // a.ProfileName like '%王%') and mSacc.SAState = 'P'".
                        str = " and mSacc.SAID in(select ProfileSAID from mProfile a where a.ProfileName" + " like '%" + strKey + "%')";
                    }
                    else if (this.cmbSerch.SelectedIndex == 1)
                    {
                        // Card search matches accounts that own a card whose code contains the
                        // term, as a substring.
                        str = " and mSacc.SAID in(select SAID from cCard a where a.CardCode" + " like '%" + strKey + "%')";
                    }
                    else
                    {
                        // For member level, str stays empty. The service fills strType and
                        // strDType by reference from the class text, and these go to SetDgv with
                        // bClass set, in place of a SQL condition.
                        FRTClient.WebClass.WebClassSoapClient Proxy1 = FRTClient.Web.WSClassSoap.GetSoap(SysLib.SysVar.MPSIP);                        
                        Proxy1.GetClassAndType(FRTClient.Web.WSClassSoap.GetHeader(), strclass, ref strType, ref strDType);
                        bClass = true;                        
                    }               

                    // The tree's status condition is always appended last, so each search stays
                    // inside the chosen status.
                    str = str + this.strSAState;                    
                   
                    //刷新列表
                    SetDgv(str, strType, strDType, bClass);                    
                }
                else
                {
                    //刷新列表
                    SetDgv(this.strSAState, "", "", false);
                }
            }
        }

        /// <summary>
        /// 修改有效期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeDate_Click(object sender, EventArgs e)
        {
            //获取储值帐户信息            
            if (this.dgvSacc.SelectedRows.Count > 0)
            {
                int index=this.dgvSacc.SelectedRows[0].Index;
                int iSAccID=Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColID"].Value);//储值帐户id
                int iProfileID=Convert.ToInt32(this.dgvSacc.Rows[index].Cells["ColProfileID"].Value);//会员id
                // The cell's bound value is read, not its "yyyy-MM-dd" display text; the column
                // format affects display only.
                string strVDate=ParamUtil.ToStr(this.dgvSacc.Rows[index].Cells["ColVDate"].Value);//有效期

                using (frmVDate frm=new frmVDate(strVDate))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        FRTClient.WebSAcc.WebSAccSoapClient Proxy1= FRTClient.Web.WSSaccSoap.GetSoap(SysLib.SysVar.MPSIP);
                        // The new date is the string frmVDate returns in sDate. It is sent with
                        // the account ID, profile ID, user and workstation, and the grid is only
                        // reloaded when the service reports success.
                        bool re = Proxy1.UpdateValidDate(FRTClient.Web.WSSaccSoap.GetHeader(), frm.sDate, iSAccID, iProfileID,
                            SysLib.SysVar.sysinfo.UserID, SysLib.SysVar.sysinfo.WorkStation);
                        if (!re)
                        {
                            MessageBox.Show("修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            SetDgv("", "", "", false);
                        }
                    }
                }
            }
        }
    }
}
