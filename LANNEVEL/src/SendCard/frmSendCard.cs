/*
 * Lists issued cards on two tabs: member cards from GetSendSignCard and anonymous cards from
 * GetSendUnSignCard. Each tab shows them in a read-only grid, filtered by a CardState where-clause
 * picked from a tree on the left. LoadTsp rebuilds the toolbar in panelTop on every tab change,
 * and AddTsbtn maps each button name to one click handler. Handlers read the first selected row
 * through named hidden columns, then call the card or profile web service or open an edit dialog,
 * and after a successful change usually reload the grid with that tab's default filter. The shared
 * bName field records which tab is active and decides which of the two count labels the loaders
 * write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LANNEVEL.Other;
using System.Collections;
using LANNEVEL.SystemSetup;
using LANNEVEL.Member;
using LANNEVEL.ClsLib;

using FRTClient;
using FRTClient.WebCard;
using FRTClient.Web;
using FRTClient.WebProfile;
using SysLib;

namespace LANNEVEL.SendCard
{
    /// <summary>
    /// The grid, tree and panel fields below are created in InitializeComponent. The handlers reach
    /// grid cells through column Name strings such as "ColID" rather than through these fields, so
    /// renaming a column means changing those strings too.
    /// </summary>
    public class frmSendCard : Form
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// SelectedIndexChanged switches on the tab index: 0 for member cards and 1 for anonymous
        /// cards. The page order here therefore decides which toolbar, count label and bName value
        /// each tab gets.
        /// </summary>
        private TabControl tabControl1;
        /// <summary>
        /// Member-card page: tree docked left, count strip docked bottom, and the grid filling the
        /// rest.
        /// </summary>
        private TabPage tabPage1;
        /// <summary>
        /// Anonymous-card page. Its Click handler reloads the grid, but Click is raised only for
        /// clicks on the page surface itself, not on the grid, tree or panel docked inside it.
        /// </summary>
        private TabPage tabPage2;
        /// <summary>
        /// Bottom strip of the member page, holding the total caption and laCount.
        /// </summary>
        private Panel panel3;
        /// <summary>
        /// Fixed 130-pixel left column that holds tvMember.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Member-card grid: read-only, full-row select, with user adding and deleting turned off,
        /// so every row comes from the DataTable that SetDgv binds. It has 14 columns, three of
        /// them hidden: ColCardID, ColID and ColSAID.
        /// </summary>
        private DataGridView dgvMemberCard;
        /// <summary>
        /// Row count for the member grid. SetDgv writes it only while bName is true, and
        /// tvMember_AfterSelect and the tab switch recount it from the grid's rows.
        /// </summary>
        private Label laCount;
        private Label label1;
        /// <summary>
        /// Bottom strip of the anonymous page, holding label3 and the label2 counter.
        /// </summary>
        private Panel panel8;
        /// <summary>
        /// Row count for the anonymous grid. It is kept like laCount, but SetUnNameDgv writes it
        /// only while bName is false.
        /// </summary>
        private Label label2;
        private Label label3;
        /// <summary>
        /// Left column holding tvUnName, the same size and docking as panel1 on the other page.
        /// </summary>
        private Panel panel4;
        /// <summary>
        /// Anonymous-card grid with 13 columns, five of them hidden. Double-clicking it opens the
        /// same editors as the 修改资料 button.
        /// </summary>
        private DataGridView dgvUnNameMember;
        /// <summary>
        /// A single root "ALL" with children "User" and "Lost". tvMember_AfterSelect keys on these
        /// Names, so the node Names and the case labels must stay in step.
        /// </summary>
        private TreeView tvMember;
        /// <summary>
        /// Root "ALL" with "User", "Lost" and "Del". The "Del" node is the only view in this form
        /// that lists CardState '4' alone.
        /// </summary>
        private TreeView tvUnName;
        /// <summary>
        /// Visible card number, bound to CardCode. No member-tab handler reads a cell from this
        /// column.
        /// </summary>
        private DataGridViewTextBoxColumn ColCar;
        /// <summary>
        /// Hidden CardID. On the member tab it is the key passed to SetState, the card log dialog
        /// and the spending history dialog.
        /// </summary>
        private DataGridViewTextBoxColumn ColCardID;
        /// <summary>
        /// Column2 through Column11 are display columns, and nothing in this form reads them by
        /// name. The four numeric ones, Column7 to Column10, use format N2, so a value of 1234.5
        /// shows as 1,234.50 under a culture that groups with commas.
        /// </summary>
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        /// <summary>
        /// Visible ProfileMasterID. btnStop_Click compares it with ColID to tell a main card from a
        /// sub card.
        /// </summary>
        private DataGridViewTextBoxColumn ColMasterID;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        /// <summary>
        /// Hidden ProfileID. btnRetnCard_Click and btnChangeCard_Click pass it on, and
        /// btnStop_Click uses it in the main-card test.
        /// </summary>
        private DataGridViewTextBoxColumn ColID;
        private DataGridViewTextBoxColumn ColSAID;
        /// <summary>
        /// Visible card number on the anonymous grid. btnChildCard_Click passes its text to the
        /// sub-card editor as the main card code.
        /// </summary>
        private DataGridViewTextBoxColumn ColCardCode;
        private DataGridViewTextBoxColumn ColSAID1;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        /// <summary>
        /// Visible MainCardID. btnMof_Click and the double-click handler treat an empty value as a
        /// main card and any other value as a sub card.
        /// </summary>
        private DataGridViewTextBoxColumn ColMainCardID;
        private DataGridViewTextBoxColumn Column15;
        /// <summary>
        /// Shows the CardStates text. btnMofPwd_Click and btnUpCard_Click compare this text,
        /// trimmed, with "持有" before doing anything.
        /// </summary>
        private DataGridViewTextBoxColumn ColState;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column19;
        /// <summary>
        /// Hidden CardID for the anonymous grid, used by the lost, cancel-lost, void and log
        /// handlers.
        /// </summary>
        private DataGridViewTextBoxColumn ColCardID1;
        /// <summary>
        /// Hidden ProfileID. It is passed to the replacement, password and upgrade dialogs and used
        /// in the void main-card test.
        /// </summary>
        private DataGridViewTextBoxColumn ColProfileID;
        /// <summary>
        /// Hidden ProfileMasterID. btnDelCard_Click compares it with ColProfileID, and the edit
        /// routing passes it to CheckGroup.
        /// </summary>
        private DataGridViewTextBoxColumn ColProMasterID;
        /// <summary>
        /// 45-pixel strip docked at the top. LoadTsp fills it with one ToolStrip docked Fill.
        /// </summary>
        private Panel panelTop;
        /// <summary>
        /// Starts true to match tab 0, which is selected first. Because of this, the constructor's
        /// SetUnNameDgv call leaves label2 at "0" even when rows load. label2 only gets a real
        /// count when tab 1 is selected or tvUnName raises AfterSelect.
        /// </summary>
        private bool bName = true;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when one exists. base.Dispose then disposes the
            // form's child controls, including the ToolStrip that is in panelTop at that moment.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("持有");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("挂失");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("所有会员卡", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("持有");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("挂失");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("作废");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("所有不记名卡", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendCard));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvMemberCard = new System.Windows.Forms.DataGridView();
            this.ColCar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.laCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvMember = new System.Windows.Forms.TreeView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvUnNameMember = new System.Windows.Forms.DataGridView();
            this.ColCardCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSAID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMainCardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCardID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColProfileID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColProMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tvUnName = new System.Windows.Forms.TreeView();
            this.panelTop = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberCard)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnNameMember)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 45);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(852, 521);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.dgvMemberCard);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(844, 495);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "会员卡";
            // 
            // dgvMemberCard
            // 
            this.dgvMemberCard.AllowUserToAddRows = false;
            this.dgvMemberCard.AllowUserToDeleteRows = false;
            this.dgvMemberCard.AllowUserToResizeRows = false;
            this.dgvMemberCard.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvMemberCard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMemberCard.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMemberCard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMemberCard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCar,
            this.ColCardID,
            this.Column2,
            this.Column3,
            this.ColMasterID,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.ColID,
            this.ColSAID});
            this.dgvMemberCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMemberCard.Location = new System.Drawing.Point(133, 3);
            this.dgvMemberCard.Name = "dgvMemberCard";
            this.dgvMemberCard.ReadOnly = true;
            this.dgvMemberCard.RowHeadersVisible = false;
            this.dgvMemberCard.RowTemplate.Height = 23;
            this.dgvMemberCard.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMemberCard.Size = new System.Drawing.Size(708, 451);
            this.dgvMemberCard.TabIndex = 6;
            // 
            // ColCar
            // 
            this.ColCar.DataPropertyName = "CardCode";
            this.ColCar.HeaderText = "卡编号";
            this.ColCar.Name = "ColCar";
            this.ColCar.ReadOnly = true;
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
            this.Column2.DataPropertyName = "ProfileName";
            this.Column2.HeaderText = "持卡会员";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "ProfileClassName";
            this.Column3.HeaderText = "会员级别";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // ColMasterID
            // 
            this.ColMasterID.DataPropertyName = "ProfileMasterID";
            this.ColMasterID.HeaderText = "主会员";
            this.ColMasterID.Name = "ColMasterID";
            this.ColMasterID.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "ProfileGroupNo";
            this.Column5.HeaderText = "团体号";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "CardStates";
            this.Column6.HeaderText = "卡状态";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "PATTLCharge";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column7.HeaderText = "累计消费";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "PATTLPoint";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column8.HeaderText = "累计积分";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "PAPointLeft";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column9.HeaderText = "积分余额";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "SABalance";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column10.HeaderText = "储值余额";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column11.DataPropertyName = "CardRemarks";
            this.Column11.HeaderText = "备注";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // ColID
            // 
            this.ColID.DataPropertyName = "ProfileID";
            this.ColID.HeaderText = "";
            this.ColID.Name = "ColID";
            this.ColID.ReadOnly = true;
            this.ColID.Visible = false;
            // 
            // ColSAID
            // 
            this.ColSAID.DataPropertyName = "SAID";
            this.ColSAID.HeaderText = "";
            this.ColSAID.Name = "ColSAID";
            this.ColSAID.ReadOnly = true;
            this.ColSAID.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.laCount);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(133, 454);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(708, 38);
            this.panel3.TabIndex = 5;
            // 
            // laCount
            // 
            this.laCount.AutoSize = true;
            this.laCount.Location = new System.Drawing.Point(340, 13);
            this.laCount.Name = "laCount";
            this.laCount.Size = new System.Drawing.Size(11, 12);
            this.laCount.TabIndex = 3;
            this.laCount.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(297, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "合计：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvMember);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 489);
            this.panel1.TabIndex = 4;
            // 
            // tvMember
            // 
            this.tvMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMember.Location = new System.Drawing.Point(0, 0);
            this.tvMember.Name = "tvMember";
            treeNode1.Name = "User";
            treeNode1.Text = "持有";
            treeNode2.Name = "Lost";
            treeNode2.Text = "挂失";
            treeNode3.Name = "ALL";
            treeNode3.Text = "所有会员卡";
            this.tvMember.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.tvMember.Size = new System.Drawing.Size(130, 489);
            this.tvMember.TabIndex = 1;
            this.tvMember.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMember_AfterSelect);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.dgvUnNameMember);
            this.tabPage2.Controls.Add(this.panel8);
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(844, 495);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "不记名卡";
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // dgvUnNameMember
            // 
            this.dgvUnNameMember.AllowUserToAddRows = false;
            this.dgvUnNameMember.AllowUserToDeleteRows = false;
            this.dgvUnNameMember.AllowUserToResizeRows = false;
            this.dgvUnNameMember.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvUnNameMember.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUnNameMember.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvUnNameMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnNameMember.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCardCode,
            this.ColSAID1,
            this.Column12,
            this.Column13,
            this.ColMainCardID,
            this.Column15,
            this.ColState,
            this.Column17,
            this.Column18,
            this.Column19,
            this.ColCardID1,
            this.ColProfileID,
            this.ColProMasterID});
            this.dgvUnNameMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnNameMember.Location = new System.Drawing.Point(133, 3);
            this.dgvUnNameMember.Name = "dgvUnNameMember";
            this.dgvUnNameMember.ReadOnly = true;
            this.dgvUnNameMember.RowHeadersVisible = false;
            this.dgvUnNameMember.RowTemplate.Height = 23;
            this.dgvUnNameMember.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnNameMember.Size = new System.Drawing.Size(708, 452);
            this.dgvUnNameMember.TabIndex = 8;
            this.dgvUnNameMember.DoubleClick += new System.EventHandler(this.dgvUnNameMember_DoubleClick);
            // 
            // ColCardCode
            // 
            this.ColCardCode.DataPropertyName = "CardCode";
            this.ColCardCode.HeaderText = "卡编号";
            this.ColCardCode.Name = "ColCardCode";
            this.ColCardCode.ReadOnly = true;
            // 
            // ColSAID1
            // 
            this.ColSAID1.DataPropertyName = "SAID";
            this.ColSAID1.HeaderText = "";
            this.ColSAID1.Name = "ColSAID1";
            this.ColSAID1.ReadOnly = true;
            this.ColSAID1.Visible = false;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "ProfileName";
            this.Column12.HeaderText = "持卡人";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "ProfileClassName";
            this.Column13.HeaderText = "卡级别";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // ColMainCardID
            // 
            this.ColMainCardID.DataPropertyName = "MainCardID";
            this.ColMainCardID.HeaderText = "主卡编号";
            this.ColMainCardID.Name = "ColMainCardID";
            this.ColMainCardID.ReadOnly = true;
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "ProfileGroupNo";
            this.Column15.HeaderText = "团体号";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            // 
            // ColState
            // 
            this.ColState.DataPropertyName = "CardStates";
            this.ColState.HeaderText = "卡状态";
            this.ColState.Name = "ColState";
            this.ColState.ReadOnly = true;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "SABalance";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.Column17.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column17.HeaderText = "储值余额";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            // 
            // Column18
            // 
            this.Column18.DataPropertyName = "SAMinBalance";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.Column18.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column18.HeaderText = "最低余额";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            // 
            // Column19
            // 
            this.Column19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column19.DataPropertyName = "ProfileRemarks";
            this.Column19.HeaderText = "备注";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            // 
            // ColCardID1
            // 
            this.ColCardID1.DataPropertyName = "CardID";
            this.ColCardID1.HeaderText = "";
            this.ColCardID1.Name = "ColCardID1";
            this.ColCardID1.ReadOnly = true;
            this.ColCardID1.Visible = false;
            // 
            // ColProfileID
            // 
            this.ColProfileID.DataPropertyName = "ProfileID";
            this.ColProfileID.HeaderText = "";
            this.ColProfileID.Name = "ColProfileID";
            this.ColProfileID.ReadOnly = true;
            this.ColProfileID.Visible = false;
            // 
            // ColProMasterID
            // 
            this.ColProMasterID.DataPropertyName = "ProfileMasterID";
            this.ColProMasterID.HeaderText = "";
            this.ColProMasterID.Name = "ColProMasterID";
            this.ColProMasterID.ReadOnly = true;
            this.ColProMasterID.Visible = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label2);
            this.panel8.Controls.Add(this.label3);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(133, 455);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(708, 38);
            this.panel8.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(296, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "合计：";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tvUnName);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(130, 490);
            this.panel4.TabIndex = 5;
            // 
            // tvUnName
            // 
            this.tvUnName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUnName.Location = new System.Drawing.Point(0, 0);
            this.tvUnName.Name = "tvUnName";
            treeNode4.Name = "User";
            treeNode4.Text = "持有";
            treeNode5.Name = "Lost";
            treeNode5.Text = "挂失";
            treeNode6.Name = "Del";
            treeNode6.Text = "作废";
            treeNode7.Name = "ALL";
            treeNode7.Text = "所有不记名卡";
            this.tvUnName.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7});
            this.tvUnName.Size = new System.Drawing.Size(130, 490);
            this.tvUnName.TabIndex = 1;
            this.tvUnName.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvUnName_AfterSelect);
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(852, 45);
            this.panelTop.TabIndex = 4;
            // 
            // frmSendCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 566);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSendCard";
            this.ShowInTaskbar = false;
            this.Text = "发卡中心";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberCard)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnNameMember)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Builds the card-issuing screen: both grids are loaded up front and the toolbar starts
        /// with the member-card buttons, matching tab 0, which is selected first.
        /// </summary>
        public frmSendCard()
        {
            // Creates every control and wires the tree, tab and double-click events. No later step
            // may touch a grid, a label or panelTop before this call.
            InitializeComponent();           

            // With auto-generation off, only the designer columns appear, each bound through its
            // DataPropertyName. Hidden columns such as ColID, ColCardID and ColSAID must keep
            // their names, because the handlers read cells by column name.
            dgvMemberCard.AutoGenerateColumns = false;
            dgvUnNameMember.AutoGenerateColumns = false;

            // The member grid's default view is CardState '2' or '3', the same filter as the
            // tree's "ALL" node. Every refresh after an action reloads this view, whichever tree
            // node is selected.
            SetDgv(" where cCard.CardState = '2' OR cCard.CardState = '3'");

            // The anonymous grid's default view is every state except '1'. This matches that
            // tree's "ALL" node, which covers '2', '3' and '4'.
            SetUnNameDgv(" where cCard.CardState <> '1'");

            // "Name" selects the member-card button set; any other value gives the anonymous-card
            // set.
            LoadTsp("Name");
        }

        /// <summary>
        /// 添加发卡中心按钮
        /// </summary>
        /// <param name="strName">要添加的按钮</param>
        /// <param name="ts">工具条ToolStrip</param>
        /// <param name="bSplit">是否在按钮后添加分隔符</param>
        private void AddTsbtn(string strName,ToolStrip ts,bool bSplit)
        {
            // Creates one fixed-size 65x42 text button for the toolbar. A name that matches no
            // case still adds a blank button with no click handler.
            ToolStripButton tsbtn = new ToolStripButton();
            // AutoSize is turned off so the fixed Width and Height hold. Otherwise each two-line
            // caption would size its own button and the toolbar would be ragged.
            tsbtn.AutoSize = false;
            tsbtn.AutoToolTip = false;
            tsbtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbtn.Width = 65;
            tsbtn.Height = 42;
            // The case labels must match the names LoadTsp passes. For example, "Reflash" and
            // "Rflash" are separate buttons bound to different grids.
            switch (strName)
            {
                case "SendCard":
                    // The caption is the label, a line break, then "(&M)", which makes Alt+M the
                    // mnemonic. "MainCard" also uses &M but sits on the other toolbar, so the two
                    // never appear together.
                    tsbtn.Text = "发卡" + Environment.NewLine + "(&M)";
                    // Only some buttons carry a Tag (33, 34, 38, 39). Nothing in this form reads
                    // it, so keep these values as they are.
                    tsbtn.Tag = 33;
                    tsbtn.Click += new System.EventHandler(this.btnSendCard_Click);
                    break;
                case "RetnCard":
                    tsbtn.Text = "退卡入库" + Environment.NewLine + "(&E)";
                    tsbtn.Tag = 34;
                    tsbtn.Click += new System.EventHandler(this.btnRetnCard_Click);
                    break;
                case "ChangeCard":
                    tsbtn.Text = "换发新卡" + Environment.NewLine + "(&N)";
                    // "ChangeCard" and "ChgCard" have the same caption but different handlers: the
                    // first works on the member grid, the second on the anonymous grid.
                    tsbtn.Click += new System.EventHandler(this.btnChangeCard_Click);
                    break;
                case "Lost":
                    tsbtn.Text = "申报挂失" + Environment.NewLine + "(&U)";
                    tsbtn.Click += new System.EventHandler(this.btnLost_Click);
                    break;
                case "UnLost":
                    tsbtn.Text = "取消挂失" + Environment.NewLine + "(&O)";
                    tsbtn.Tag = 39;
                    tsbtn.Click += new System.EventHandler(this.btnUnLost_Click);
                    break;
                case "Stop":
                    tsbtn.Text = "卡片作废" + Environment.NewLine + "(&D)";
                    tsbtn.Tag = 38;
                    tsbtn.Click += new System.EventHandler(this.btnStop_Click);
                    break;
                case "CardLog":
                    tsbtn.Text = "卡片日志" + Environment.NewLine + "(&L)";
                    tsbtn.Click += new System.EventHandler(this.btnCardLog_Click);
                    break;
                case "ConsunmSerch":
                    tsbtn.Text = "消费历史" + Environment.NewLine + "(&C)";
                    tsbtn.Click += new System.EventHandler(this.btnConsunmSerch_Click);
                    break;
                case "Reflash":
                    tsbtn.Text = "刷新" + Environment.NewLine + "(&R)";
                    tsbtn.Click += new System.EventHandler(this.btnReflash_Click);
                    break;
                case "Cancel":
                    tsbtn.Text = "退出" + Environment.NewLine + "(&X)";
                    tsbtn.Click += new System.EventHandler(this.btnCancel_Click);
                    break;
                case "MainCard":
                    tsbtn.Text = "发行主卡" + Environment.NewLine + "(&M)";
                    tsbtn.Click += new System.EventHandler(this.btnMainCard_Click);
                    break;
                case "ChildCard":
                    tsbtn.Text = "发行子卡" + Environment.NewLine + "(&S)";
                    tsbtn.Click += new System.EventHandler(this.btnChildCard_Click);
                    break;
                case "GroupCard":
                    tsbtn.Text = "发行团卡" + Environment.NewLine + "(&G)";
                    tsbtn.Click += new System.EventHandler(this.btnGroupCard_Click);
                    break;
                case "Mof":
                    tsbtn.Text = "修改资料" + Environment.NewLine + "(&A)";
                    tsbtn.Click += new System.EventHandler(this.btnMof_Click);
                    break;
                case "ChgCard":
                    tsbtn.Text = "换发新卡" + Environment.NewLine + "(&N)";
                    tsbtn.Click += new System.EventHandler(this.btnChgCard_Click);
                    break;
                case "LostCard":
                    tsbtn.Text = "申报挂失" + Environment.NewLine + "(&U)";
                    tsbtn.Click += new System.EventHandler(this.btnLostCard_Click);
                    break;
                case "UnlostCard":
                    tsbtn.Text = "取消挂失" + Environment.NewLine + "(&O)";
                    tsbtn.Click += new System.EventHandler(this.btnUnlostCard_Click);
                    break;
                case "DelCard":
                    tsbtn.Text = "卡片作废" + Environment.NewLine + "(&D)";
                    tsbtn.Click += new System.EventHandler(this.btnDelCard_Click);
                    break;
                case "MofPwd":
                    tsbtn.Text = "修改密码" + Environment.NewLine + "(&A)";
                    tsbtn.Click += new System.EventHandler(this.btnMofPwd_Click);
                    break;
                case "UpCard":
                    tsbtn.Text = "升为会员" + Environment.NewLine + "(&T)";
                    tsbtn.Click += new System.EventHandler(this.btnUpCard_Click);
                    break;
                case "CardLog1":
                    tsbtn.Text = "卡片日志" + Environment.NewLine + "(&L)";
                    tsbtn.Click += new System.EventHandler(this.btnCardLog1_Click);
                    break;
                case "ResetPwd":
                    tsbtn.Text = "重置密码" + Environment.NewLine + "(&W)";
                    tsbtn.Click += new System.EventHandler(this.btnResetPwd_Click);
                    break;
                case "Rflash":
                    tsbtn.Text = "刷新" + Environment.NewLine + "(&R)";
                    tsbtn.Click += new System.EventHandler(this.btnRflash_Click);
                    break;
                case "Close":
                    tsbtn.Text = "退出" + Environment.NewLine + "(&X)";
                    // Both exit buttons use btnCancel_Click; btnCancel_Click_1 is not attached by
                    // this code.
                    tsbtn.Click += new System.EventHandler(this.btnCancel_Click);
                    break;
            }
            // The button is added before the optional separator, so the separator lands to its
            // right.
            ts.Items.Add(tsbtn);
            if (bSplit)
            {
                // A new separator is made for each button, so no item is shared between positions.
                ToolStripSeparator tss = new ToolStripSeparator();
                ts.Items.Add(tss);
            }
        }

        private void toolStrip1_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of each strip LoadTsp creates, and hands the strip and its
            // Graphics to CWindow.DrawBackColor. The as cast yields null if the sender is not a
            // ToolStrip.
            CWindow.DrawBackColor(e.Graphics, sender as ToolStrip);
        }

        /// <summary>
        /// 根据传入的参数添加工具条按钮
        /// </summary>
        /// <param name="strName">要添加的工具条按钮名称</param>
        private void LoadTsp(string strName)
        {
            // A new ToolStrip is added on every call. Callers must clear panelTop first, or strips
            // pile up, as tabControl1_SelectedIndexChanged does.
            ToolStrip ts = new ToolStrip();
            // Fill docking makes the strip cover the whole 45-pixel panelTop.
            ts.Dock = DockStyle.Fill;
            ts.Paint += new System.Windows.Forms.PaintEventHandler(toolStrip1_Paint);
            // The strip is placed in panelTop before any buttons are added, and the buttons then
            // appear left to right in loop order.
            panelTop.Controls.Add(ts);
            // bSplit stays true from the first button until the last, so a separator follows every
            // button except the final exit button.
            bool bSplit = true;
            string strBtn = "";
            // Only the exact text "Name" selects the member set. The tab switch passes "UnName",
            // and any other text also gives the anonymous set.
            if (strName == "Name")
            {
                #region 有卡片按钮
                // The loop index fixes the toolbar order. Changing the count requires matching
                // changes to the case labels, or strBtn repeats the previous name and adds a
                // duplicate button.
                for (int i = 0; i < 10; i++)
                {
                    // This switch only picks a name and the separator flag; AddTsbtn creates the
                    // button. Adding a button therefore needs a case here, a higher loop bound and
                    // a matching case in AddTsbtn.
                    switch (i)
                    {
                        case 0:
                            //发卡
                            bSplit = true;
                            strBtn = "SendCard";
                            break;
                        case 1:
                            //退卡入库
                            strBtn = "RetnCard";
                            break;
                        case 2:
                            //换发新卡
                            strBtn = "ChangeCard";
                            break;
                        case 3:
                            //申报挂失
                            strBtn = "Lost";
                            break;
                        case 4:
                            //取消挂失
                            strBtn = "UnLost";
                            break;
                        case 5:
                            //作废
                            strBtn = "Stop";
                            break;
                        case 6:
                            //卡片日志
                            strBtn = "CardLog";
                            break;
                        case 7:
                            //消费历史
                            strBtn = "ConsunmSerch";
                            break;
                        case 8:
                            //刷新
                            strBtn = "Reflash";
                            break;
                        case 9:
                            //退出
                            bSplit = false;
                            strBtn = "Cancel";
                            break;
                    }
                    AddTsbtn(strBtn, ts, bSplit);        //向工具条添加按钮
                }
                #endregion
            }
            else
            {
                #region 无卡片按钮
                // This is the anonymous-card set: 14 buttons, and only the last ("Close") has no
                // separator after it.
                for (int i = 0; i < 14; i++)
                {
                    // Same pattern as the member loop, with 14 slots running from 主卡 on the left
                    // to 退出 on the right.
                    switch (i)
                    {
                        case 0:
                            //主卡
                            bSplit = true;
                            strBtn = "MainCard";
                            break;
                        case 1:
                            //子卡
                            strBtn = "ChildCard";
                            break;
                        case 2:
                            //团卡
                            strBtn = "GroupCard";
                            break;
                        case 3:
                            //修改资料
                            strBtn = "Mof";
                            break;
                        case 4:
                            //换发新卡
                            strBtn = "ChgCard";
                            break;
                        case 5:
                            //申报挂失
                            strBtn = "LostCard";
                            break;
                        case 6:
                            //取消挂失
                            strBtn = "UnlostCard";
                            break;
                        case 7:
                            //卡片作废
                            strBtn = "DelCard";
                            break;
                        case 8:
                            //修改密码
                            strBtn = "MofPwd";
                            break;
                        case 9:
                            //升为会员
                            strBtn = "UpCard";
                            break;
                        case 10:
                            //卡片日志
                            strBtn = "CardLog1";
                            break;
                        case 11:
                            //重置密码
                            strBtn = "ResetPwd";
                            break;
                        case 12:
                            //刷新
                            strBtn = "Rflash";
                            break;
                        case 13:
                            //退出
                            bSplit = false;
                            strBtn = "Close";
                            break;
                    }
                    AddTsbtn(strBtn, ts, bSplit);        //向工具条添加按钮
                }
                #endregion
            }
        }

        /// <summary>
        /// 加载有卡片DGV
        /// </summary>
        /// <param name="strWhere"></param>
        private void SetDgv(string strWhere)
        {            
            // Asks the card web service for member cards using the raw where-clause text, which
            // names the cCard table.
            WebCardSoapClient client = WSCardSoap.GetSoap(SysVar.MPSIP);

            // Each call builds a new client and header. The service returns rows already filtered
            // by strWhere, and the grid does no filtering of its own.
            DataTable dt = client.GetSendSignCard(WSCardSoap.GetHeader(), strWhere);

            // The new table replaces the previous one entirely; old rows are not merged with new
            // ones.
            dgvMemberCard.DataSource = dt;
            // Only updates the count label while the member tab is active. On the other tab, the
            // tab switch handler recounts from the grid instead.
            if (bName)
                laCount.Text = dt.Rows.Count.ToString();
        }

        /// <summary>
        /// 读不记名卡,并将其绑定到DataGridView控件上
        /// </summary>
        private void SetUnNameDgv(string strWhere)
        {
            // A new client for each load, as in SetDgv.
            WebCardSoapClient client = WSCardSoap.GetSoap(SysVar.MPSIP);

            // Same as SetDgv, but for anonymous cards, which use a different service call and
            // columns.
            DataTable dt = client.GetSendUnSignCard(WSCardSoap.GetHeader(), strWhere);

            // Replaces only the anonymous grid's data; the member grid and laCount are untouched.
            dgvUnNameMember.DataSource = dt;
            // bName is false only while the anonymous tab is active, so the counter updates only
            // when it is visible.
            if (!bName)
                label2.Text = dt.Rows.Count.ToString();
        }

        #region ""工具条退出按钮""
        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "刷新"
        /// <summary>
        /// 修改不记名卡后，更新不记名卡Dgv
        /// </summary>
        private void tabPage2_Click(object sender, EventArgs e)
        {
            // Reloads the anonymous grid when the tab page itself is clicked, using the default
            // "all but state 1" view.
            SetUnNameDgv(" where cCard.CardState <> '1'");
        }

        /// <summary>
        /// 刷新有卡片Dgv
        /// </summary>
        private void btnReflash_Click(object sender, EventArgs e)
        {
            // Resets to the "ALL" filter even if tvMember has "User" or "Lost" selected. laCount
            // is still updated, because this button exists only on the member toolbar, which is
            // shown only while bName is true.
            SetDgv(" where cCard.CardState = '2' OR cCard.CardState = '3'");
        }
        #endregion

        #region ""有卡片工具条退卡入库按钮""
        /// <summary>
        /// 退卡入库
        /// </summary>
        private void btnRetnCard_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected; no message is shown.
            if (dgvMemberCard.SelectedRows.Count > 0)
            {
                // The question comes before any cell is read, so answering No makes no service
                // call.
                if (System.Windows.Forms.MessageBox.Show("确定要对该卡片进行退卡片入库吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.No)
                {
                    return;                //不作退卡操作，直接返回
                }

                string strErr = "";
                int Id = 0;
                // Only the first entry of SelectedRows is used; any other selected rows are
                // ignored.
                int intRow = dgvMemberCard.SelectedRows[0].Index;
                // ColID holds ProfileID, so the card is returned by profile rather than by CardID.
                Id = Convert.ToInt32(dgvMemberCard.Rows[intRow].Cells["ColID"].Value);

                // The client is created only after the user confirms.
                WebCardSoapClient client = WSCardSoap.GetSoap(SysVar.MPSIP);

                // On failure, strErr holds the service's reason, and the grid is left unchanged.
                if (client.ReturnCard(WSCardSoap.GetHeader(), Id, "1", SysVar.sysinfo.UserID, ref strErr) == false)
                {
                    System.Windows.Forms.MessageBox.Show("退卡失败-" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // On success the grid reloads with the "ALL" filter, which replaces whatever
                    // narrower filter the tree had applied.
                    SetDgv(" where cCard.CardState = '2' OR cCard.CardState = '3'");
                }
            }
        }
        #endregion

        #region "有卡片工具条换发新卡按钮"
        /// <summary>
        /// 换发新卡
        /// </summary>
        private void btnChangeCard_Click(object sender, EventArgs e)
        {
            if (dgvMemberCard.SelectedRows.Count > 0)
            {
                // As in every member-tab handler, only the first selected row counts.
                int intRow = dgvMemberCard.SelectedRows[0].Index;
                int Id = Convert.ToInt32(dgvMemberCard.Rows[intRow].Cells["ColID"].Value);
                // The replacement dialog gets the profile ID, and the grid is reloaded only if the
                // dialog returns OK.
                using (frmOldCardStyle frm = new frmOldCardStyle(Id))
                {
                    // Cancel or any result other than OK leaves the grid as it was.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        SetDgv(" where cCard.CardState = '2' OR cCard.CardState = '3'");
                    }
                }
            }
        }
        #endregion

        #region "有卡片工具条挂失按钮"
        /// <summary>
        /// 挂失某会员卡
        /// </summary>
        private void btnLost_Click(object sender, EventArgs e)
        {
            if (dgvMemberCard.SelectedRows.Count > 0)
            {
                // The service fills strErr through ref, and it is shown only on failure.
                string strErr = "";
                // No confirmation is asked before reporting a loss, unlike the return and void
                // buttons.
                WebCardSoapClient client = WSCardSoap.GetSoap(SysVar.MPSIP);
                int intRow = dgvMemberCard.SelectedRows[0].Index;

                // ColCardID must be non-null here, because ToString on a null cell value throws.
                string strCardID = dgvMemberCard.Rows[intRow].Cells["ColCardID"].Value.ToString();

                // SetState code 1 is the report-lost action; the member tree lists lost cards
                // under CardState '3'.
                if (!client.SetState(WSCardSoap.GetHeader(), strCardID, 1, SysVar.sysinfo.UserID, ref strErr))
                {
                    // After a failure the grid is not reloaded, so the row keeps showing its old
                    // state.
                    System.Windows.Forms.MessageBox.Show("操作失败！" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    SetDgv(" where cCard.CardState = '2' OR cCard.CardState = '3'");
            }
        }
        #endregion

        #region "有卡片工具条取消挂失按钮"
        /// <summary>
        /// 取消挂失
        /// </summary>
        private void btnUnLost_Click(object sender, EventArgs e)
        {
            if (dgvMemberCard.SelectedRows.Count > 0)
            {
                string strErr = "";
                // No confirmation is asked before cancelling a loss report either.
                WebCardSoapClient client = WSCardSoap.GetSoap(SysVar.MPSIP);
                int intRow = dgvMemberCard.SelectedRows[0].Index;

                // Same CardID source as btnLost_Click; only the SetState code differs.
                string strCardID = dgvMemberCard.Rows[intRow].Cells["ColCardID"].Value.ToString();

                // SetState code 2 is used to cancel a loss report.
                if (!client.SetState(WSCardSoap.GetHeader(), strCardID, 2, SysVar.sysinfo.UserID, ref strErr))
                {
                    System.Windows.Forms.MessageBox.Show("操作失败！" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    SetDgv(" where cCard.CardState = '2' OR cCard.CardState = '3'");
            }
        }
        #endregion

        #region "有卡片工具条卡片作废按钮"
        /// <summary>
        /// 卡片作废
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (dgvMemberCard.SelectedRows.Count > 0)
            {
                // The empty array exists only so there is a value to pass by ref. The service
                // fills it with the sub-card profile IDs.
                ArrayList arrProID = new ArrayList();
                object[] strarrProID = arrProID.ToArray();
                string strErr = "";
                // One client serves every call in this method, including the sub-card lookups
                // below.
                WebCardSoapClient client = WSCardSoap.GetSoap(SysVar.MPSIP);
                int intRow = dgvMemberCard.SelectedRows[0].Index;

                string strCardID = dgvMemberCard.Rows[intRow].Cells["ColCardID"].Value.ToString();
                int ProfileID = Convert.ToInt32(dgvMemberCard.Rows[intRow].Cells["ColID"].Value);
                // A card whose ProfileID equals its ProfileMasterID is treated as a main card.
                int MastID = Convert.ToInt32(dgvMemberCard.Rows[intRow].Cells["ColMasterID"].Value);
                // Confirmation comes after reading the row, so a bad cell value throws before any
                // question is asked.
                if (System.Windows.Forms.MessageBox.Show("你选择了卡片作废，确定要对此卡片作废吗？",
                    "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;

                // Example: a row with ProfileID 15 and master 15 is a main card and takes this
                // branch. A row with ProfileID 16 and master 15 is a sub card and goes to the
                // outer else, which voids only card 16.
                if (ProfileID == MastID)
                {//如果是主卡片，则查找是否有子卡片
                    // Only main cards are checked for sub cards; a sub card is voided alone in the
                    // outer else branch.
                    if (client.bHaveSendCldCard(WSCardSoap.GetHeader(), ProfileID, ref strarrProID))
                    {
                        if (System.Windows.Forms.MessageBox.Show("你选择的主卡片有子卡，是否同时作废子卡？",
                            "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Voids each sub card in turn, looking up its CardID from its profile
                            // ID. The first failure stops the loop, so cards voided before it stay
                            // voided and the grid is not refreshed.
                            for (int intI = 0; intI < strarrProID.Length; intI++)
                            {
                                // Each entry arrives as an object and is converted to int before
                                // the CardID lookup. Because the CardID comes from the service,
                                // sub cards are found even if their rows are not in the current
                                // grid view.
                                string strSubCardID = client.GetCardIDByProID(WSCardSoap.GetHeader(), Convert.ToInt32(strarrProID[intI]));
                                // SetState code 3 is the void action, used in every branch of this
                                // method.
                                if (!client.SetState(WSCardSoap.GetHeader(), strSubCardID, 3, SysVar.sysinfo.UserID, ref strErr))
                                {
                                    System.Windows.Forms.MessageBox.Show("卡片作废失败！" + strErr, "提示"
                                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }
                        // 主卡本身也作废(选择是否同时作废子卡之后)
                        {
                            // This bare block runs whether the user answered Yes or No, so the
                            // main card is voided in this branch unless a sub-card failure has
                            // already returned.
                            if (!client.SetState(WSCardSoap.GetHeader(), strCardID, 3, SysVar.sysinfo.UserID, ref strErr))
                            {
                                System.Windows.Forms.MessageBox.Show("卡片作废失败！" + strErr, "提示"
                                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                    }
                    else
                    {
                        // No sub cards were reported, so the main card is voided alone, without a
                        // second question.
                        if (!client.SetState(WSCardSoap.GetHeader(), strCardID, 3, SysVar.sysinfo.UserID, ref strErr))
                        {
                            System.Windows.Forms.MessageBox.Show("卡片作废失败！" + strErr, "提示"
                                , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                else
                {
                    // Sub-card path: only the selected card is voided, and its main card and
                    // sibling cards are left as they are.
                    if (!client.SetState(WSCardSoap.GetHeader(), strCardID, 3, SysVar.sysinfo.UserID, ref strErr))
                    {
                        System.Windows.Forms.MessageBox.Show("卡片作废失败！" + strErr, "提示"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Reached only when every SetState call succeeded; each failure path returns
                // before this line.
                SetDgv(" where cCard.CardState = '2' OR cCard.CardState = '3'");
            }
        }
        #endregion

        #region "有卡片工具条卡片日志按钮"
        /// <summary>
        /// 卡片日志
        /// </summary>
        private void btnCardLog_Click(object sender, EventArgs e)
        {
            if (dgvMemberCard.SelectedRows.Count > 0)
            {
                // ToString on a null cell throws, so every member row must carry a CardID for this
                // button to work.
                int intRow = dgvMemberCard.SelectedRows[0].Index;
                string strCardID = dgvMemberCard.Rows[intRow].Cells["ColCardID"].Value.ToString();
                // The log dialog is keyed by CardID, not by profile ID.
                using (LANNEVEL.SystemSetup.frmCardLog frm = new LANNEVEL.SystemSetup.frmCardLog(strCardID))
                {
                    // The dialog is modal and its result is ignored; the grid is not reloaded
                    // afterwards.
                    frm.ShowDialog();
                }
            }
        }
        #endregion

        #region "有卡片工具条卡片消费历史按钮"
        /// <summary>
        /// 卡片消费历史查询
        /// </summary>
        private void btnConsunmSerch_Click(object sender, EventArgs e)
        {
            if (dgvMemberCard.SelectedRows.Count > 0)
            {
                int intRow = dgvMemberCard.SelectedRows[0].Index;
                string strCardID = dgvMemberCard.Rows[intRow].Cells["ColCardID"].Value.ToString();
                // Spending history is also keyed by CardID.
                using (LANNEVEL.SystemSetup.frmCardBill frm = new LANNEVEL.SystemSetup.frmCardBill(strCardID))
                {
                    // Like the card log, this dialog is modal, its result is ignored and the grid
                    // is not reloaded.
                    frm.ShowDialog();
                }
            }
        }
        #endregion

        #region" "无卡片工具条退出按钮"
        /// <summary>
        /// 退出按钮
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "有卡片工具条发卡按钮"
        /// <summary>
        /// 发卡
        /// </summary>
        private void btnSendCard_Click(object sender, EventArgs e)
        {
            // "B" is passed through unchanged to the member picker. The grid reloads only when the
            // picker returns OK.
            using (frmSelctMember frm = new frmSelctMember("B"))
            {
                // Works without a selected row, unlike the other member-tab actions.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SetDgv(" where cCard.CardState = '2' OR cCard.CardState = '3'");
                }
            }
        }
        #endregion

        #region "左边树视图过滤"
        /// <summary>
        /// 会员卡树导航
        /// </summary>
        private void tvMember_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node Name, not its Text, selects the filter. The designer sets Names "ALL",
            // "User" and "Lost" to match these cases.
            if (tvMember.SelectedNode != null)
            {
                // A node whose Name matches none of these cases leaves the grid unchanged, and
                // only the recount below runs.
                switch (tvMember.SelectedNode.Name)
                {
                    case "ALL":
                        // Same filter as the constructor and as every reload after an action on
                        // this tab.
                        SetDgv(" where cCard.CardState = '2' OR cCard.CardState = '3'");
                        break;
                    case "User":
                        // Lists state '2' alone, the cards shown under the 持有 node.
                        SetDgv(" where cCard.CardState = '2'");
                        break;
                    case "Lost":
                        SetDgv(" where cCard.CardState = '3'");
                        break;
                }
            }
            // Recounts from the grid even when no node is selected, so the label always shows the
            // rows currently bound.
            laCount.Text = dgvMemberCard.Rows.Count.ToString();
        }

        /// <summary>
        /// 不记名卡树导航
        /// </summary>
        private void tvUnName_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvUnName.SelectedNode != null)
            {
                // The anonymous tree has an extra "Del" node, mapped to CardState '4', which the
                // member tree does not offer.
                switch (tvUnName.SelectedNode.Name)
                {
                    case "ALL":
                        // Same default view as the constructor uses.
                        SetUnNameDgv(" where cCard.CardState <> '1'");
                        break;
                    case "User":
                        SetUnNameDgv(" where cCard.CardState = '2'");
                        break;
                    case "Lost":
                        SetUnNameDgv(" where cCard.CardState = '3'");
                        break;
                    case "Del":
                        SetUnNameDgv(" where cCard.CardState = '4'");
                        break;
                }
            }
            // Recounts after filtering; SetUnNameDgv only updates this label when bName is false.
            label2.Text = dgvUnNameMember.Rows.Count.ToString();
        }
        #endregion      

        #region "不记名卡工具条发行主卡按钮"
        /// <summary>
        /// 发行主卡
        /// </summary>
        private void btnMainCard_Click(object sender, EventArgs e)
        {
            // Add mode takes no row, so no selection is needed. The grid reloads only if the
            // editor returns OK.
            using (frmMainCardEdit frm = new frmMainCardEdit(SysLib.SysVar.TStat.Add))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The extra leading space in the where-text makes no difference to the filter.
                    SetUnNameDgv("  where cCard.CardState <> '1'");
                }
            }
        }
        #endregion

        #region "不记名卡工具条修改资料按钮"
        /// <summary>
        /// 修改资料
        /// </summary>
        private void btnMof_Click(object sender, EventArgs e)
        {
            // Stays "" when the cell value is null, which sends the row to the main-card editor.
            string strMainCardID = "";
            // With no row selected the method returns silently, whereas btnMofPwd_Click shows a
            // warning.
            if (dgvUnNameMember.SelectedRows.Count > 0)
            {
                //获取需要修改卡片的所有属性
                int intRow = dgvUnNameMember.SelectedRows[0].Index;

                // The group check is made on the master profile ID, so sub cards of a group card
                // also open the group editor.
                int proName = Convert.ToInt32(dgvUnNameMember.Rows[intRow].Cells["ColProMasterID"].Value);
                // The editors receive the whole bound DataRow, including columns that have no grid
                // column, such as ProfileType.
                DataRow dr = (dgvUnNameMember.Rows[intRow].DataBoundItem as DataRowView).Row;
                // The profile service, not the card service, answers the group question.
                WebProfileSoapClient client = WSProfileSoap.GetSoap(SysVar.MPSIP);

                // A card counts as a group card if the service says so, or if its own ProfileType
                // is "01". Either condition is enough.
                if (client.CheckGroup(WSProfileSoap.GetHeader(), proName) || dr["ProfileType"].ToString() == "01")    //判断是否是团卡片；
                {
                    //执行修改团卡片的操作；
                    using (frmGroupCardEdit frm = new frmGroupCardEdit(SysLib.SysVar.TStat.Edit, dr))
                    {
                        // Each of the three editors reloads the grid only when it returns OK.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            SetUnNameDgv(" where cCard.CardState <> '1'");
                        }
                    }
                }
                else
                {
                    // A DBNull cell is not null, and its ToString gives "", so a DBNull main-card
                    // ID is also treated as a main card.
                    if (dgvUnNameMember.Rows[intRow].Cells["ColMainCardID"].Value != null)
                    {
                        strMainCardID = dgvUnNameMember.Rows[intRow].Cells["ColMainCardID"].Value.ToString();
                    }

                    // An empty MainCardID marks a main card; any value marks a sub card.
                    if (strMainCardID == "")     //判断是否是主卡；
                    {
                        //执行修改主卡片的操作；
                        using (frmMainCardEdit frm = new frmMainCardEdit(SysLib.SysVar.TStat.Edit, dr))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                SetUnNameDgv(" where cCard.CardState <> '1'");
                            }
                        }
                    }
                    else
                    {
                        // A non-empty MainCardID sends the same DataRow to the sub-card editor
                        // instead.
                        using (frmChildCardEdit frm = new frmChildCardEdit(SysLib.SysVar.TStat.Edit, dr))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                SetUnNameDgv(" where cCard.CardState <> '1'");
                            }
                        }
                    }

                }
            }
        }
        #endregion

        #region "不记名卡工具条换发新卡按钮"
        /// <summary>
        /// 不记名卡换新卡
        /// </summary>
        private void btnChgCard_Click(object sender, EventArgs e)
        {
            // Does nothing, and shows no message, when no row is selected.
            if (dgvUnNameMember.SelectedRows.Count > 0)
            {
                int intRow = dgvUnNameMember.SelectedRows[0].Index;
                // This tab keys the replacement by ColProfileID; the member tab passes ColID,
                // which is bound to the same ProfileID field.
                int ProfileID = Convert.ToInt32(dgvUnNameMember.Rows[intRow].Cells["ColProfileID"].Value);
                // Unlike the member tab, this grid is not reloaded after the dialog closes,
                // whatever it returns.
                using (frmOldCardStyle frm = new frmOldCardStyle(ProfileID))
                {
                    frm.ShowDialog();
                }
            }
        }
        #endregion

        #region "不记名卡工具条申报挂失按钮"
        /// <summary>
        /// 申报挂失
        /// </summary>
        private void btnLostCard_Click(object sender, EventArgs e)
        {
            // As on the member tab, no confirmation is asked before reporting a loss.
            if (dgvUnNameMember.SelectedRows.Count > 0)
            {
                string strErr = "";
                WebCardSoapClient client = WSCardSoap.GetSoap(SysVar.MPSIP);
                int intRow = dgvUnNameMember.SelectedRows[0].Index;

                // Anonymous rows use ColCardID1; the member grid's ColCardID does not exist on
                // this grid.
                string strCardID = dgvUnNameMember.Rows[intRow].Cells["ColCardID1"].Value.ToString();

                // Uses the same SetState codes as the member tab: 1 to report lost, 2 to cancel, 3
                // to void.
                if (!client.SetState(WSCardSoap.GetHeader(), strCardID, 1, SysVar.sysinfo.UserID, ref strErr))
                {
                    System.Windows.Forms.MessageBox.Show("操作失败！" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else SetUnNameDgv(" where cCard.CardState <> '1'");
            }
        }
        #endregion

        #region "不记名卡工具条取消挂失按钮"
        /// <summary>
        /// 取消挂失
        /// </summary>
        private void btnUnlostCard_Click(object sender, EventArgs e)
        {
            if (dgvUnNameMember.SelectedRows.Count > 0)
            {
                string strErr = "";
                WebCardSoapClient client = WSCardSoap.GetSoap(SysVar.MPSIP);
                int intRow = dgvUnNameMember.SelectedRows[0].Index;

                // Same CardID source as btnLostCard_Click; only the SetState code differs.
                string strCardID = dgvUnNameMember.Rows[intRow].Cells["ColCardID1"].Value.ToString();

                if (!client.SetState(WSCardSoap.GetHeader(), strCardID, 2, SysVar.sysinfo.UserID, ref strErr))
                {
                    System.Windows.Forms.MessageBox.Show("操作失败！" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else SetUnNameDgv(" where cCard.CardState <> '1'");
            }
        }
        #endregion

        #region "不记名卡工具条卡片作废按钮"
        /// <summary>
        /// 卡片作废
        /// </summary>
        private void btnDelCard_Click(object sender, EventArgs e)
        {
            if (dgvUnNameMember.SelectedRows.Count > 0)
            {
                string strErr = "";
                ArrayList arrProID = new ArrayList();
                object[] strarrProID = arrProID.ToArray();
                WebCardSoapClient client = WSCardSoap.GetSoap(SysVar.MPSIP);
                // Only the first selected row is voided, together with its sub cards if the user
                // agrees.
                int intRow = dgvUnNameMember.SelectedRows[0].Index;
                // The main-card test compares ColProfileID with ColProMasterID, the hidden
                // ProfileMasterID column.
                int proid = Convert.ToInt32(dgvUnNameMember.Rows[intRow].Cells["ColProfileID"].Value);
                // Both IDs must convert to int. A DBNull in either cell throws before the
                // confirmation appears.
                int MastID = Convert.ToInt32(dgvUnNameMember.Rows[intRow].Cells["ColProMasterID"].Value);
                string strCardID = dgvUnNameMember.Rows[intRow].Cells["ColCardID1"].Value.ToString();
                if (System.Windows.Forms.MessageBox.Show("你选择了卡片作废，确定要对此卡片作废吗？",
                    "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
                // Mirrors btnStop_Click step for step; keep both in step when changing void rules.
                if (proid == MastID)
                {
                    //如果是主卡片，则查找是否有子卡片
                    if (client.bHaveSendCldCard(WSCardSoap.GetHeader(), proid, ref strarrProID))
                    {
                        if (System.Windows.Forms.MessageBox.Show("你选择的主卡片有子卡，是否同时作废子卡？",
                            "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The first failed sub card stops the loop; sub cards voided before it
                            // are not rolled back.
                            for (int intI = 0; intI < strarrProID.Length; intI++)
                            {
                                // Sub-card CardIDs come from the service rather than the grid, so
                                // sub cards outside the current filter are voided too.
                                string strSubCardID = client.GetCardIDByProID(WSCardSoap.GetHeader(), Convert.ToInt32(strarrProID[intI]));
                                if (!client.SetState(WSCardSoap.GetHeader(), strSubCardID, 3, SysVar.sysinfo.UserID, ref strErr))
                                {
                                    System.Windows.Forms.MessageBox.Show("卡片作废失败！" + strErr, "提示"
                                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }
                        // 主卡本身也作废(选择是否同时作废子卡之后)
                        {
                            if (!client.SetState(WSCardSoap.GetHeader(), strCardID, 3, SysVar.sysinfo.UserID, ref strErr))
                            {
                                System.Windows.Forms.MessageBox.Show("卡片作废失败！" + strErr, "提示"
                                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                    }
                    else
                    {
                        if (!client.SetState(WSCardSoap.GetHeader(), strCardID, 3, SysVar.sysinfo.UserID, ref strErr))
                        {
                            System.Windows.Forms.MessageBox.Show("卡片作废失败！" + strErr, "提示"
                                , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                else
                {
                    if (!client.SetState(WSCardSoap.GetHeader(), strCardID, 3, SysVar.sysinfo.UserID, ref strErr))
                    {
                        System.Windows.Forms.MessageBox.Show("卡片作废失败！" + strErr, "提示"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Runs only after every SetState call has succeeded. A failure returns first, so
                // any voids already done stay unseen until the next refresh.
                SetUnNameDgv(" where cCard.CardState <> '1'");
            }
        }
        #endregion

        #region "不记名卡工具条修改密码按钮"
        /// <summary>
        /// 修改密码
        /// </summary>
        private void btnMofPwd_Click(object sender, EventArgs e)
        {
            // Shows a warning instead of returning silently when nothing is selected.
            if (dgvUnNameMember.SelectedRows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("请选择行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int intRow = dgvUnNameMember.SelectedRows[0].Index;
            // This compares the displayed CardStates text, not a state code, so the service must
            // return exactly "持有" for a held card.
            string strState = dgvUnNameMember.Rows[intRow].Cells["ColState"].Value.ToString().Trim();
            // Any text other than "持有" is rejected. Trim only strips leading and trailing
            // whitespace, so inner spacing or a different wording still fails the check.
            if (strState != "持有")
            {
                System.Windows.Forms.MessageBox.Show("卡片不是有效状态，修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Read only after the state check, so a rejected card never has its ProfileID
            // converted.
            int ProfileID = Convert.ToInt32(dgvUnNameMember.Rows[intRow].Cells["ColProfileID"].Value);
            // The second argument is 0 here and 1 in btnResetPwd_Click; this is the only
            // difference between the two calls.
            using (LANNEVEL.Member.frmAlterPwd frm = new LANNEVEL.Member.frmAlterPwd(ProfileID, 0))
            {
                // The dialog's result is ignored and the grid is not reloaded; no grid column
                // shows the password.
                frm.ShowDialog();
            }
        }
        #endregion

        #region "不记名卡工具条升级为会员按钮"
        /// <summary>
        /// 升为会员卡
        /// </summary>
        private void btnUpCard_Click(object sender, EventArgs e)
        {
            if (dgvUnNameMember.SelectedRows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("请选择行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both values are filled by bHasChildMember. proID, not the selected ProfileID, is
            // what gets upgraded.
            int pvalue = 0;    //等于0为主卡，等于1为子卡
            // Starts at 0, is filled through ref by bHasChildMember, and is passed to UpToMemner
            // in both branches.
            int proID = 0;
            string strErr = "";
            // The client is created before the state check, but no call is made until the check
            // passes.
            WebProfileSoapClient client = WSProfileSoap.GetSoap(SysVar.MPSIP);
            int intRow = dgvUnNameMember.SelectedRows[0].Index;
            // Same state gate as btnMofPwd_Click, checked before any service call.
            string strState = dgvUnNameMember.Rows[intRow].Cells["ColState"].Value.ToString().Trim();
            if (strState != "持有")
            {
                System.Windows.Forms.MessageBox.Show("卡片不是有效状态，修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int ProfileID = Convert.ToInt32(dgvUnNameMember.Rows[intRow].Cells["ColProfileID"].Value);
            // When this returns true, the card is linked to another member, and pvalue says which
            // side the selection is. The prompt then warns that both sides are upgraded.
            bool bres = client.bHasChildMember(WSProfileSoap.GetHeader(), ProfileID, ref pvalue, ref proID);
            // True means linked members exist and a confirmation is needed. False upgrades without
            // asking.
            if (bres)
            {
                // Default message for a main member with sub members; it is replaced below when
                // pvalue is 1.
                string strTitle = "您选择升级的不记名主会员有子会员，升级此不记名主会员将同时升级其相关子会员！确定要升级此不记名会员吗？";
                // pvalue 1 means the selection is a sub member, so the warning names its main
                // member instead.
                if (pvalue == 1)
                {
                    strTitle = "您选择升级的不记名子会员，升级此不记名子会员将同时升级其相关主会员！确定要升级此不记名会员吗？";
                }
                if (System.Windows.Forms.MessageBox.Show(strTitle,
                    "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
                // A No answer has already returned above. Here proID, filled by bHasChildMember,
                // is the profile that is upgraded.
                if (!client.UpToMemner(WSProfileSoap.GetHeader(), proID, SysVar.sysinfo.UserID, ref strErr))
                {
                    System.Windows.Forms.MessageBox.Show("操作失败！" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // With no linked members, proID still comes from the service call above, so that
                // call must fill it in both cases.
                if (!client.UpToMemner(WSProfileSoap.GetHeader(), proID, SysVar.sysinfo.UserID, ref strErr))
                {
                    System.Windows.Forms.MessageBox.Show("操作失败！" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Upgraded cards are expected to leave this list, so the grid is reloaded after any
            // success.
            SetUnNameDgv(" where cCard.CardState <> '1'");
        }
        #endregion

        #region "不记名卡工具条卡片日志按钮"
        /// <summary>
        /// 卡片日志
        /// </summary>
        private void btnCardLog1_Click(object sender, EventArgs e)
        {
            if (dgvUnNameMember.SelectedRows.Count > 0)
            {
                int intRow = dgvUnNameMember.SelectedRows[0].Index;
                // Same log dialog as on the member tab, but the CardID comes from ColCardID1.
                string strCardID = dgvUnNameMember.Rows[intRow].Cells["ColCardID1"].Value.ToString();
                using (LANNEVEL.SystemSetup.frmCardLog frm = new LANNEVEL.SystemSetup.frmCardLog(strCardID))
                {
                    frm.ShowDialog();
                }
            }

        }
        #endregion

        #region "不记名卡工具条刷新按钮"
        /// <summary>
        /// 刷新Dgv
        /// </summary>
        private void btnRflash_Click(object sender, EventArgs e)
        {
            // Resets to the default view even if tvUnName has a narrower node selected. label2 is
            // updated, because this toolbar exists only while bName is false.
            SetUnNameDgv(" where cCard.CardState <> '1'");
        }
        #endregion

        #region "不记名卡工具条发行子卡按钮"
        /// <summary>
        /// 发行子卡
        /// </summary>
        private void btnChildCard_Click(object sender, EventArgs e)
        {
            // Stays "" unless the selected card turns out to be its own master.
            string sMaincardCode = "";
            // With no selection, the sub-card editor does not open at all.
            if (dgvUnNameMember.SelectedRows.Count > 0)
            {
                WebProfileSoapClient client = WSProfileSoap.GetSoap(SysVar.MPSIP);

                //获取选中卡片的属性
                int intRow = dgvUnNameMember.SelectedRows[0].Index;
                // The whole bound DataRow is taken so that ProfileID is read from the data rather
                // than from a grid cell.
                DataRow dr = (dgvUnNameMember.Rows[intRow].DataBoundItem as DataRowView).Row;
                // The ProfileID is read from the bound row rather than from the hidden grid cell;
                // both hold the same data.
                int proname = Convert.ToInt32(dr["ProfileID"]);

                // If the selected card is its own master, its code is passed to the sub-card
                // editor as the main card. Otherwise an empty code is passed and the editor starts
                // with no main card.
                if (client.GetMasterID(WSProfileSoap.GetHeader(), proname) == proname)  
                {
                    // Example: the selected row has ProfileID 15 and GetMasterID returns 15, so
                    // that row's CardCode becomes the main card code. If it returned 12, the code
                    // would stay "".
                    sMaincardCode = dgvUnNameMember.Rows[intRow].Cells["ColCardCode"].Value.ToString();
                }
                //执行发行子卡的操作；
                using (frmChildCardEdit frm = new frmChildCardEdit(SysLib.SysVar.TStat.Add, sMaincardCode))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        SetUnNameDgv(" where cCard.CardState <> '1'");
                    }
                }
            }
        }
        #endregion

        #region "不记名卡工具条发行团卡按钮"
        /// <summary>
        /// 发行团卡
        /// </summary>
        private void btnGroupCard_Click(object sender, EventArgs e)
        {
            // Add mode needs no selected row, and the grid reloads only on OK.
            using (frmGroupCardEdit frm = new frmGroupCardEdit(SysLib.SysVar.TStat.Add))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SetUnNameDgv(" where cCard.CardState <> '1'");
                }
            }
        }
        #endregion

        #region ""tabControl1的SelectedIndexChanged事件""
        /// <summary>
        /// tabControl的SelectedIndexChanged
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs rebuilds the toolbar and sets bName, which decides which count label
            // the loaders update.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    // The label is refreshed from rows already bound; the data is not reloaded
                    // here.
                    laCount.Text = dgvMemberCard.Rows.Count.ToString();
                    // Set before the toolbar is rebuilt, so later SetDgv calls write laCount.
                    bName = true;
                    // Removes the old toolbar before LoadTsp adds a new one.
                    panelTop.Controls.Clear();
                    // Tab 0 always gets the 10-button member toolbar.
                    LoadTsp("Name");
                    break;
                case 1:
                    label2.Text = dgvUnNameMember.Rows.Count.ToString();
                    // Set to false so that SetUnNameDgv writes label2 from now on and SetDgv
                    // leaves laCount alone.
                    bName = false;
                    panelTop.Controls.Clear();
                    // Any name other than "Name" gives the 14-button anonymous toolbar, and
                    // "UnName" is simply such a name.
                    LoadTsp("UnName");
                    break;
            }
        }
        #endregion

        #region "双击进入编辑界面"
        /// <summary>
        /// 双击打开修改对话框
        /// </summary>
        private void dgvUnNameMember_DoubleClick(object sender, EventArgs e)
        {
            // Same routing as btnMof_Click (group, then main, then sub card); keep the two in
            // step.
            if (dgvUnNameMember.SelectedRows.Count > 0)
            {
                // Double-click can fire over headers or empty space, so the selection is rechecked
                // before the row is read.
                if (dgvUnNameMember.SelectedRows[0].Index != -1)
                {
                    // Starts as "" so that a null MainCardID cell routes the row to the main-card
                    // editor.
                    string strMainCardID = "";
                    //获取需要修改卡片的所有属性
                    WebProfileSoapClient client = WSProfileSoap.GetSoap(SysVar.MPSIP);
                    int intRow = dgvUnNameMember.SelectedRows[0].Index;

                    // Same master-ID lookup as btnMof_Click, passed to CheckGroup below.
                    int proName = Convert.ToInt32(dgvUnNameMember.Rows[intRow].Cells["ColProMasterID"].Value);
                    DataRow dr = (dgvUnNameMember.Rows[intRow].DataBoundItem as DataRowView).Row;

                    // Group check first, then main versus sub by MainCardID, exactly as in
                    // btnMof_Click.
                    if (client.CheckGroup(WSProfileSoap.GetHeader(), proName) || dr["ProfileType"].ToString() == "01")    //判断是否是团卡片；
                    {
                        //执行修改团卡片的操作；
                        using (frmGroupCardEdit frm = new frmGroupCardEdit(SysLib.SysVar.TStat.Edit, dr))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                SetUnNameDgv(" where cCard.CardState <> '1'");
                            }
                        }
                    }
                    else
                    {
                        if (dgvUnNameMember.Rows[intRow].Cells["ColMainCardID"].Value != null)
                        {
                            strMainCardID = dgvUnNameMember.Rows[intRow].Cells["ColMainCardID"].Value.ToString();
                        }

                        if (strMainCardID == "")     //判断是否是主卡；
                        {
                            //执行修改主卡片的操作；
                            using (frmMainCardEdit frm = new frmMainCardEdit(SysLib.SysVar.TStat.Edit, dr))
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    SetUnNameDgv(" where cCard.CardState <> '1'");
                                }
                            }
                        }
                        else
                        {
                            using (frmChildCardEdit frm = new frmChildCardEdit(SysLib.SysVar.TStat.Edit, dr))
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    SetUnNameDgv(" where cCard.CardState <> '1'");
                                }
                            }

                        }
                    }                   
                }
            }
        }
        #endregion

        #region "不记名卡工具条重置密码按钮"
        /// <summary>
        /// 重置密码
        /// </summary>
        private void btnResetPwd_Click(object sender, EventArgs e)
        {
            if (dgvUnNameMember.SelectedRows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("请选择行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the first selected row counts.
            int intRow = dgvUnNameMember.SelectedRows[0].Index;

            // No card-state check is made here, unlike btnMofPwd_Click, so passwords can be reset
            // on lost or voided cards too.
            DataRow dr = (dgvUnNameMember.Rows[intRow].DataBoundItem as DataRowView).Row;
            // The bound item must be a DataRowView, which holds because SetUnNameDgv binds a
            // DataTable.
            int ProfileID = Convert.ToInt32(dr["ProfileID"]);

            using (LANNEVEL.Member.frmAlterPwd frm = new LANNEVEL.Member.frmAlterPwd(ProfileID, 1))
            {
                // The dialog is modal and its result is ignored; the grid is not reloaded.
                frm.ShowDialog();
            }
        }
        #endregion
    }
}
