namespace AccountModule
{
    partial class frmInConsume
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInConsume));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlm = new System.Windows.Forms.Panel();
            this.hLine2 = new HotelControls.HLine();
            this.hLine4 = new HotelControls.HLine();
            this.hLine1 = new HotelControls.HLine();
            this.hLine3 = new HotelControls.HLine();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.dgvItem = new System.Windows.Forms.DataGridView();
            this.ItemName = new AccountModule.MyDGVCheckBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new AccountModule.MyDGVTextBoxCollumn();
            this.DiscountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new AccountModule.MyDGVTextBoxCollumn();
            this.FreeFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isSys = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ParentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChangPriceFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isMinus = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MinusID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsTip = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClockType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OldFreeFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AutoFreeFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CanFree = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsParent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BillDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrintPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PPBID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel3 = new BaseTools.Controls.MyPanel();
            this.lblGuestName = new System.Windows.Forms.Label();
            this.lblBillID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.myPanel2 = new BaseTools.Controls.MyPanel();
            this.btnClose = new BaseTools.Controls.MyButton();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnPrice = new BaseTools.Controls.MyButton();
            this.myPanel1 = new BaseTools.Controls.MyPanel();
            this.txtAmount = new BaseTools.Controls.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.hLine9 = new HotelControls.HLine();
            this.hLine10 = new HotelControls.HLine();
            this.hLine11 = new HotelControls.HLine();
            this.hLine12 = new HotelControls.HLine();
            this.pnlItem = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.hLine5 = new HotelControls.HLine();
            this.hLine6 = new HotelControls.HLine();
            this.hLine7 = new HotelControls.HLine();
            this.hLine8 = new HotelControls.HLine();
            this.pnlItemType = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.hLine13 = new HotelControls.HLine();
            this.hLine14 = new HotelControls.HLine();
            this.hLine15 = new HotelControls.HLine();
            this.hLine16 = new HotelControls.HLine();
            this.panel13 = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.myTab1 = new BaseTools.Controls.MyTab();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.myDGVCheckBoxColumn1 = new AccountModule.MyDGVCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.pnlm.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlm);
            this.panel1.Controls.Add(this.myPanel3);
            this.panel1.Controls.Add(this.myPanel2);
            this.panel1.Controls.Add(this.myPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 702);
            this.panel1.TabIndex = 0;
            // 
            // pnlm
            // 
            this.pnlm.Controls.Add(this.hLine2);
            this.pnlm.Controls.Add(this.hLine4);
            this.pnlm.Controls.Add(this.hLine1);
            this.pnlm.Controls.Add(this.hLine3);
            this.pnlm.Controls.Add(this.pnlRight);
            this.pnlm.Location = new System.Drawing.Point(5, 70);
            this.pnlm.Name = "pnlm";
            this.pnlm.Size = new System.Drawing.Size(474, 479);
            this.pnlm.TabIndex = 25;
            // 
            // hLine2
            // 
            this.hLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine2.LineColor = System.Drawing.Color.Lime;
            this.hLine2.Location = new System.Drawing.Point(1, 478);
            this.hLine2.Name = "hLine2";
            this.hLine2.Size = new System.Drawing.Size(472, 1);
            this.hLine2.TabIndex = 22;
            this.hLine2.Text = "hLine2";
            // 
            // hLine4
            // 
            this.hLine4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine4.Dock = System.Windows.Forms.DockStyle.Right;
            this.hLine4.LineColor = System.Drawing.Color.Black;
            this.hLine4.Location = new System.Drawing.Point(473, 1);
            this.hLine4.Name = "hLine4";
            this.hLine4.Size = new System.Drawing.Size(1, 478);
            this.hLine4.TabIndex = 24;
            this.hLine4.Text = "hLine4";
            // 
            // hLine1
            // 
            this.hLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.hLine1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine1.Location = new System.Drawing.Point(1, 0);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(473, 1);
            this.hLine1.TabIndex = 21;
            this.hLine1.Text = "hLine1";
            // 
            // hLine3
            // 
            this.hLine3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine3.Dock = System.Windows.Forms.DockStyle.Left;
            this.hLine3.LineColor = System.Drawing.Color.Black;
            this.hLine3.Location = new System.Drawing.Point(0, 0);
            this.hLine3.Name = "hLine3";
            this.hLine3.Size = new System.Drawing.Size(1, 479);
            this.hLine3.TabIndex = 23;
            this.hLine3.Text = "hLine3";
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.dgvItem);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(0, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(474, 479);
            this.pnlRight.TabIndex = 25;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.AllowUserToResizeColumns = false;
            this.dgvItem.AllowUserToResizeRows = false;
            this.dgvItem.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItem.ColumnHeadersHeight = 30;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemName,
            this.Qty,
            this.Price,
            this.DiscountAmount,
            this.Amount,
            this.FreeFlag,
            this.isSys,
            this.ParentID,
            this.ID,
            this.ParentItem,
            this.ParentItemName,
            this.ItemID,
            this.ChangPriceFlag,
            this.isMinus,
            this.MinusID,
            this.IsTip,
            this.ItemType,
            this.ClockType,
            this.OldFreeFlag,
            this.AutoFreeFlag,
            this.CanFree,
            this.IsParent,
            this.BillDate,
            this.FreeType,
            this.PrintPort,
            this.PPBID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItem.GridColor = System.Drawing.SystemColors.Control;
            this.dgvItem.Location = new System.Drawing.Point(0, 0);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItem.RowHeadersVisible = false;
            this.dgvItem.RowTemplate.Height = 38;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(474, 479);
            this.dgvItem.TabIndex = 7;
            // 
            // ItemName
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle4.NullValue = false;
            this.ItemName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ItemName.Frozen = true;
            this.ItemName.HeaderText = "项目名称";
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            this.ItemName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ItemName.Width = 140;
            // 
            // Qty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Qty.Frozen = true;
            this.Qty.HeaderText = "数量";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Qty.Width = 60;
            // 
            // Price
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.Price.DefaultCellStyle = dataGridViewCellStyle6;
            this.Price.Frozen = true;
            this.Price.HeaderText = "单价";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Price.Width = 70;
            // 
            // DiscountAmount
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.DiscountAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.DiscountAmount.Frozen = true;
            this.DiscountAmount.HeaderText = "折金额";
            this.DiscountAmount.Name = "DiscountAmount";
            this.DiscountAmount.ReadOnly = true;
            this.DiscountAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DiscountAmount.Visible = false;
            this.DiscountAmount.Width = 75;
            // 
            // Amount
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle8;
            this.Amount.Frozen = true;
            this.Amount.HeaderText = "实收金额";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Amount.Width = 120;
            // 
            // FreeFlag
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle9.NullValue = false;
            this.FreeFlag.DefaultCellStyle = dataGridViewCellStyle9;
            this.FreeFlag.Frozen = true;
            this.FreeFlag.HeaderText = "赠送";
            this.FreeFlag.Name = "FreeFlag";
            this.FreeFlag.ReadOnly = true;
            this.FreeFlag.Visible = false;
            this.FreeFlag.Width = 50;
            // 
            // isSys
            // 
            this.isSys.Frozen = true;
            this.isSys.HeaderText = "系统数据";
            this.isSys.Name = "isSys";
            this.isSys.ReadOnly = true;
            this.isSys.Visible = false;
            // 
            // ParentID
            // 
            this.ParentID.Frozen = true;
            this.ParentID.HeaderText = "父ID";
            this.ParentID.Name = "ParentID";
            this.ParentID.ReadOnly = true;
            this.ParentID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ParentID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ParentID.Visible = false;
            // 
            // ID
            // 
            this.ID.Frozen = true;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            // 
            // ParentItem
            // 
            this.ParentItem.Frozen = true;
            this.ParentItem.HeaderText = "父消费项目";
            this.ParentItem.Name = "ParentItem";
            this.ParentItem.ReadOnly = true;
            this.ParentItem.Visible = false;
            // 
            // ParentItemName
            // 
            this.ParentItemName.Frozen = true;
            this.ParentItemName.HeaderText = "父消费项目名称";
            this.ParentItemName.Name = "ParentItemName";
            this.ParentItemName.ReadOnly = true;
            this.ParentItemName.Visible = false;
            // 
            // ItemID
            // 
            this.ItemID.Frozen = true;
            this.ItemID.HeaderText = "项目编号";
            this.ItemID.Name = "ItemID";
            this.ItemID.ReadOnly = true;
            this.ItemID.Visible = false;
            // 
            // ChangPriceFlag
            // 
            this.ChangPriceFlag.Frozen = true;
            this.ChangPriceFlag.HeaderText = "改价标志";
            this.ChangPriceFlag.Name = "ChangPriceFlag";
            this.ChangPriceFlag.ReadOnly = true;
            this.ChangPriceFlag.Visible = false;
            // 
            // isMinus
            // 
            this.isMinus.Frozen = true;
            this.isMinus.HeaderText = "冲减";
            this.isMinus.Name = "isMinus";
            this.isMinus.ReadOnly = true;
            this.isMinus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isMinus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.isMinus.Visible = false;
            // 
            // MinusID
            // 
            this.MinusID.Frozen = true;
            this.MinusID.HeaderText = "冲减ID";
            this.MinusID.Name = "MinusID";
            this.MinusID.ReadOnly = true;
            this.MinusID.Visible = false;
            // 
            // IsTip
            // 
            this.IsTip.Frozen = true;
            this.IsTip.HeaderText = "小费标志";
            this.IsTip.Name = "IsTip";
            this.IsTip.ReadOnly = true;
            this.IsTip.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsTip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IsTip.Visible = false;
            // 
            // ItemType
            // 
            this.ItemType.Frozen = true;
            this.ItemType.HeaderText = "消费项目类型";
            this.ItemType.Name = "ItemType";
            this.ItemType.ReadOnly = true;
            this.ItemType.Visible = false;
            // 
            // ClockType
            // 
            this.ClockType.Frozen = true;
            this.ClockType.HeaderText = "上钟类型";
            this.ClockType.Name = "ClockType";
            this.ClockType.ReadOnly = true;
            this.ClockType.Visible = false;
            // 
            // OldFreeFlag
            // 
            this.OldFreeFlag.Frozen = true;
            this.OldFreeFlag.HeaderText = "原赠送标志";
            this.OldFreeFlag.Name = "OldFreeFlag";
            this.OldFreeFlag.ReadOnly = true;
            this.OldFreeFlag.Visible = false;
            // 
            // AutoFreeFlag
            // 
            this.AutoFreeFlag.Frozen = true;
            this.AutoFreeFlag.HeaderText = "AutoFreeFlag";
            this.AutoFreeFlag.Name = "AutoFreeFlag";
            this.AutoFreeFlag.ReadOnly = true;
            this.AutoFreeFlag.Visible = false;
            // 
            // CanFree
            // 
            this.CanFree.Frozen = true;
            this.CanFree.HeaderText = "CanFree";
            this.CanFree.Name = "CanFree";
            this.CanFree.ReadOnly = true;
            this.CanFree.Visible = false;
            // 
            // IsParent
            // 
            this.IsParent.Frozen = true;
            this.IsParent.HeaderText = "套帐标志";
            this.IsParent.Name = "IsParent";
            this.IsParent.ReadOnly = true;
            this.IsParent.Visible = false;
            // 
            // BillDate
            // 
            this.BillDate.Frozen = true;
            this.BillDate.HeaderText = "营业时间";
            this.BillDate.Name = "BillDate";
            this.BillDate.ReadOnly = true;
            this.BillDate.Visible = false;
            // 
            // FreeType
            // 
            this.FreeType.Frozen = true;
            this.FreeType.HeaderText = "FreeType";
            this.FreeType.Name = "FreeType";
            this.FreeType.ReadOnly = true;
            this.FreeType.Visible = false;
            // 
            // PrintPort
            // 
            this.PrintPort.Frozen = true;
            this.PrintPort.HeaderText = "PrintPort";
            this.PrintPort.Name = "PrintPort";
            this.PrintPort.ReadOnly = true;
            this.PrintPort.Visible = false;
            // 
            // PPBID
            // 
            this.PPBID.Frozen = true;
            this.PPBID.HeaderText = "PPBID";
            this.PPBID.Name = "PPBID";
            this.PPBID.ReadOnly = true;
            this.PPBID.Visible = false;
            // 
            // myPanel3
            // 
            this.myPanel3.Controls.Add(this.lblGuestName);
            this.myPanel3.Controls.Add(this.lblBillID);
            this.myPanel3.Controls.Add(this.label2);
            this.myPanel3.Controls.Add(this.label6);
            this.myPanel3.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.myPanel3.DefBorderSize = 1;
            this.myPanel3.Location = new System.Drawing.Point(5, 6);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(474, 58);
            this.myPanel3.TabIndex = 24;
            // 
            // lblGuestName
            // 
            this.lblGuestName.AutoSize = true;
            this.lblGuestName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGuestName.Location = new System.Drawing.Point(61, 41);
            this.lblGuestName.Name = "lblGuestName";
            this.lblGuestName.Size = new System.Drawing.Size(64, 16);
            this.lblGuestName.TabIndex = 17;
            this.lblGuestName.Text = "label13";
            // 
            // lblBillID
            // 
            this.lblBillID.AutoSize = true;
            this.lblBillID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBillID.Location = new System.Drawing.Point(61, 10);
            this.lblBillID.Name = "lblBillID";
            this.lblBillID.Size = new System.Drawing.Size(64, 16);
            this.lblBillID.TabIndex = 16;
            this.lblBillID.Text = "label12";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(14, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "帐户：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(14, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "客名：";
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.btnClose);
            this.myPanel2.Controls.Add(this.btnOK);
            this.myPanel2.Controls.Add(this.btnCancel);
            this.myPanel2.Controls.Add(this.btnPrice);
            this.myPanel2.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.myPanel2.DefBorderSize = 1;
            this.myPanel2.Location = new System.Drawing.Point(5, 624);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(471, 72);
            this.myPanel2.TabIndex = 23;
            // 
            // btnClose
            // 
            this.btnClose.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnClose.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnClose.DefDownColor = System.Drawing.Color.Blue;
            this.btnClose.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.ImageHeight = 25;
            this.btnClose.ImageLeft = 4;
            this.btnClose.ImageWidth = 25;
            this.btnClose.KeyValue = System.Windows.Forms.Keys.None;
            this.btnClose.Location = new System.Drawing.Point(353, 3);
            this.btnClose.Menu_Show = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.ShowDown = false;
            this.btnClose.Size = new System.Drawing.Size(113, 60);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "退出(&Q)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnOK.DefDownColor = System.Drawing.Color.Blue;
            this.btnOK.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.Icon = ((System.Drawing.Image)(resources.GetObject("btnOK.Icon")));
            this.btnOK.ImageHeight = 25;
            this.btnOK.ImageLeft = 4;
            this.btnOK.ImageWidth = 25;
            this.btnOK.KeyValue = System.Windows.Forms.Keys.None;
            this.btnOK.Location = new System.Drawing.Point(237, 3);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(113, 60);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnCancel.DefDownColor = System.Drawing.Color.Blue;
            this.btnCancel.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.Icon = ((System.Drawing.Image)(resources.GetObject("btnCancel.Icon")));
            this.btnCancel.ImageHeight = 25;
            this.btnCancel.ImageLeft = 4;
            this.btnCancel.ImageWidth = 25;
            this.btnCancel.KeyValue = System.Windows.Forms.Keys.None;
            this.btnCancel.Location = new System.Drawing.Point(4, 3);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(113, 60);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrice
            // 
            this.btnPrice.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnPrice.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnPrice.DefDownColor = System.Drawing.Color.Blue;
            this.btnPrice.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnPrice.Icon = ((System.Drawing.Image)(resources.GetObject("btnPrice.Icon")));
            this.btnPrice.ImageHeight = 25;
            this.btnPrice.ImageLeft = 4;
            this.btnPrice.ImageWidth = 25;
            this.btnPrice.KeyValue = System.Windows.Forms.Keys.None;
            this.btnPrice.Location = new System.Drawing.Point(120, 3);
            this.btnPrice.Menu_Show = null;
            this.btnPrice.Name = "btnPrice";
            this.btnPrice.ShowDown = false;
            this.btnPrice.Size = new System.Drawing.Size(113, 60);
            this.btnPrice.TabIndex = 2;
            this.btnPrice.Text = "定价(&P)";
            this.btnPrice.Click += new System.EventHandler(this.btnPrice_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.txtAmount);
            this.myPanel1.Controls.Add(this.label8);
            this.myPanel1.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.myPanel1.DefBorderSize = 1;
            this.myPanel1.Location = new System.Drawing.Point(6, 555);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(472, 62);
            this.myPanel1.TabIndex = 22;
            // 
            // txtAmount
            // 
            this.txtAmount.DefText = "";
            this.txtAmount.Enabled = false;
            this.txtAmount.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAmount.IfTip = false;
            this.txtAmount.Location = new System.Drawing.Point(6, 26);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(170, 30);
            this.txtAmount.TabIndex = 4;
            this.txtAmount.Value = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(6, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "实收金额：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(485, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(539, 702);
            this.panel2.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel12);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 47);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(539, 619);
            this.panel8.TabIndex = 2;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel5);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 131);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(539, 488);
            this.panel12.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.hLine9);
            this.panel5.Controls.Add(this.hLine10);
            this.panel5.Controls.Add(this.hLine11);
            this.panel5.Controls.Add(this.hLine12);
            this.panel5.Controls.Add(this.pnlItem);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(539, 488);
            this.panel5.TabIndex = 27;
            // 
            // hLine9
            // 
            this.hLine9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hLine9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine9.LineColor = System.Drawing.Color.Lime;
            this.hLine9.Location = new System.Drawing.Point(1, 487);
            this.hLine9.Name = "hLine9";
            this.hLine9.Size = new System.Drawing.Size(537, 1);
            this.hLine9.TabIndex = 1;
            this.hLine9.Text = "hLine9";
            // 
            // hLine10
            // 
            this.hLine10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine10.Dock = System.Windows.Forms.DockStyle.Right;
            this.hLine10.LineColor = System.Drawing.Color.Black;
            this.hLine10.Location = new System.Drawing.Point(538, 1);
            this.hLine10.Name = "hLine10";
            this.hLine10.Size = new System.Drawing.Size(1, 487);
            this.hLine10.TabIndex = 24;
            this.hLine10.Text = "hLine10";
            // 
            // hLine11
            // 
            this.hLine11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine11.Dock = System.Windows.Forms.DockStyle.Top;
            this.hLine11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine11.Location = new System.Drawing.Point(1, 0);
            this.hLine11.Name = "hLine11";
            this.hLine11.Size = new System.Drawing.Size(538, 1);
            this.hLine11.TabIndex = 21;
            this.hLine11.Text = "hLine11";
            // 
            // hLine12
            // 
            this.hLine12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine12.Dock = System.Windows.Forms.DockStyle.Left;
            this.hLine12.LineColor = System.Drawing.Color.Black;
            this.hLine12.Location = new System.Drawing.Point(0, 0);
            this.hLine12.Name = "hLine12";
            this.hLine12.Size = new System.Drawing.Size(1, 488);
            this.hLine12.TabIndex = 23;
            this.hLine12.Text = "hLine12";
            // 
            // pnlItem
            // 
            this.pnlItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem.Location = new System.Drawing.Point(0, 0);
            this.pnlItem.Name = "pnlItem";
            this.pnlItem.Size = new System.Drawing.Size(539, 488);
            this.pnlItem.TabIndex = 25;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.panel3);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(539, 131);
            this.panel11.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.hLine5);
            this.panel3.Controls.Add(this.hLine6);
            this.panel3.Controls.Add(this.hLine7);
            this.panel3.Controls.Add(this.hLine8);
            this.panel3.Controls.Add(this.pnlItemType);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(539, 131);
            this.panel3.TabIndex = 26;
            // 
            // hLine5
            // 
            this.hLine5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hLine5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine5.LineColor = System.Drawing.Color.Lime;
            this.hLine5.Location = new System.Drawing.Point(1, 130);
            this.hLine5.Name = "hLine5";
            this.hLine5.Size = new System.Drawing.Size(537, 1);
            this.hLine5.TabIndex = 22;
            this.hLine5.Text = "hLine5";
            // 
            // hLine6
            // 
            this.hLine6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine6.Dock = System.Windows.Forms.DockStyle.Right;
            this.hLine6.LineColor = System.Drawing.Color.Black;
            this.hLine6.Location = new System.Drawing.Point(538, 1);
            this.hLine6.Name = "hLine6";
            this.hLine6.Size = new System.Drawing.Size(1, 130);
            this.hLine6.TabIndex = 24;
            this.hLine6.Text = "hLine6";
            // 
            // hLine7
            // 
            this.hLine7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine7.Dock = System.Windows.Forms.DockStyle.Top;
            this.hLine7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine7.Location = new System.Drawing.Point(1, 0);
            this.hLine7.Name = "hLine7";
            this.hLine7.Size = new System.Drawing.Size(538, 1);
            this.hLine7.TabIndex = 21;
            this.hLine7.Text = "hLine7";
            // 
            // hLine8
            // 
            this.hLine8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine8.Dock = System.Windows.Forms.DockStyle.Left;
            this.hLine8.LineColor = System.Drawing.Color.Black;
            this.hLine8.Location = new System.Drawing.Point(0, 0);
            this.hLine8.Name = "hLine8";
            this.hLine8.Size = new System.Drawing.Size(1, 131);
            this.hLine8.TabIndex = 23;
            this.hLine8.Text = "hLine8";
            // 
            // pnlItemType
            // 
            this.pnlItemType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItemType.Location = new System.Drawing.Point(0, 0);
            this.pnlItemType.Name = "pnlItemType";
            this.pnlItemType.Size = new System.Drawing.Size(539, 131);
            this.pnlItemType.TabIndex = 25;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 666);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(539, 36);
            this.panel7.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.hLine13);
            this.panel10.Controls.Add(this.hLine14);
            this.panel10.Controls.Add(this.hLine15);
            this.panel10.Controls.Add(this.hLine16);
            this.panel10.Controls.Add(this.panel13);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(539, 36);
            this.panel10.TabIndex = 27;
            // 
            // hLine13
            // 
            this.hLine13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hLine13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine13.LineColor = System.Drawing.Color.Lime;
            this.hLine13.Location = new System.Drawing.Point(1, 35);
            this.hLine13.Name = "hLine13";
            this.hLine13.Size = new System.Drawing.Size(537, 1);
            this.hLine13.TabIndex = 22;
            this.hLine13.Text = "hLine13";
            // 
            // hLine14
            // 
            this.hLine14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine14.Dock = System.Windows.Forms.DockStyle.Right;
            this.hLine14.LineColor = System.Drawing.Color.Black;
            this.hLine14.Location = new System.Drawing.Point(538, 1);
            this.hLine14.Name = "hLine14";
            this.hLine14.Size = new System.Drawing.Size(1, 35);
            this.hLine14.TabIndex = 24;
            this.hLine14.Text = "hLine14";
            // 
            // hLine15
            // 
            this.hLine15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine15.Dock = System.Windows.Forms.DockStyle.Top;
            this.hLine15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine15.Location = new System.Drawing.Point(1, 0);
            this.hLine15.Name = "hLine15";
            this.hLine15.Size = new System.Drawing.Size(538, 1);
            this.hLine15.TabIndex = 21;
            this.hLine15.Text = "hLine15";
            // 
            // hLine16
            // 
            this.hLine16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(153)))), ((int)(((byte)(181)))));
            this.hLine16.Dock = System.Windows.Forms.DockStyle.Left;
            this.hLine16.LineColor = System.Drawing.Color.Black;
            this.hLine16.Location = new System.Drawing.Point(0, 0);
            this.hLine16.Name = "hLine16";
            this.hLine16.Size = new System.Drawing.Size(1, 36);
            this.hLine16.TabIndex = 23;
            this.hLine16.Text = "hLine16";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.txtSearch);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(539, 36);
            this.panel13.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSearch.Location = new System.Drawing.Point(3, 2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(533, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.myTab1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(539, 47);
            this.panel6.TabIndex = 1;
            // 
            // myTab1
            // 
            this.myTab1.BackColor = System.Drawing.Color.Transparent;
            this.myTab1.DefBackColor = System.Drawing.Color.White;
            this.myTab1.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.myTab1.DefFont = new System.Drawing.Font("宋体", 9F);
            this.myTab1.DefFontColor = System.Drawing.Color.Black;
            this.myTab1.DefTitle = "点选";
            this.myTab1.Location = new System.Drawing.Point(1, 12);
            this.myTab1.Name = "myTab1";
            this.myTab1.Size = new System.Drawing.Size(100, 35);
            this.myTab1.TabIndex = 2;
            this.myTab1.TabPageIndex = 0;
            this.myTab1.TabPath = 1;
            this.myTab1.Text = "点选";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.Frozen = true;
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // myDGVCheckBoxColumn1
            // 
            this.myDGVCheckBoxColumn1.Frozen = true;
            this.myDGVCheckBoxColumn1.HeaderText = "编号";
            this.myDGVCheckBoxColumn1.Name = "myDGVCheckBoxColumn1";
            this.myDGVCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.myDGVCheckBoxColumn1.Width = 50;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.Frozen = true;
            this.dataGridViewCheckBoxColumn2.HeaderText = "赠送";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.Width = 50;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.Frozen = true;
            this.dataGridViewCheckBoxColumn3.HeaderText = "系统数据";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Visible = false;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.HeaderText = "冲减";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn4.Visible = false;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlTop.Controls.Add(this.label11);
            this.pnlTop.Controls.Add(this.label10);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1024, 36);
            this.pnlTop.TabIndex = 26;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(487, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 20);
            this.label11.TabIndex = 3;
            this.label11.Text = "消费入账";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(34, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "酒店管理系统";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 738);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1024, 30);
            this.pnlBottom.TabIndex = 15;
            // 
            // frmInConsume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInConsume";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "消费入账";
            this.Shown += new System.EventHandler(this.frmInConsume_Shown);
            this.panel1.ResumeLayout(false);
            this.pnlm.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
