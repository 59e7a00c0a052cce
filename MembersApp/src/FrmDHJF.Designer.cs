namespace MembersApp
{
    partial class FrmDHJF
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.hFlatButton1 = new HotelControls.HFlatButton();
            this.hLine1 = new HotelControls.HLine();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.combItem = new System.Windows.Forms.ComboBox();
            this.NnmSL = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.txtJF = new HotelControls.HTextBox();
            this.txtMemo = new HotelControls.HTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.hLine2 = new HotelControls.HLine();
            this.hButton1 = new HotelControls.HButton();
            this.hButton2 = new HotelControls.HButton();
            this._MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NnmSL)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.hButton2);
            this._MainPanel.Controls.Add(this.hButton1);
            this._MainPanel.Controls.Add(this.hLine2);
            this._MainPanel.Controls.Add(this.txtMemo);
            this._MainPanel.Controls.Add(this.txtJF);
            this._MainPanel.Controls.Add(this.NnmSL);
            this._MainPanel.Controls.Add(this.combItem);
            this._MainPanel.Controls.Add(this.label4);
            this._MainPanel.Controls.Add(this.label3);
            this._MainPanel.Controls.Add(this.label2);
            this._MainPanel.Controls.Add(this.label1);
            this._MainPanel.Controls.Add(this.hLine1);
            this._MainPanel.Controls.Add(this.hFlatButton1);
            this._MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._MainPanel.Size = new System.Drawing.Size(358, 322);
            this._MainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this._MainPanel_Paint);
            // 
            // hFlatButton1
            // 
            this.hFlatButton1.BackColor = System.Drawing.Color.Transparent;
            this.hFlatButton1.CheckStyle = HotelControls.HFlatButton.CheckStyleType.CheckOn;
            this.hFlatButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hFlatButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.hFlatButton1.Icon = null;
            this.hFlatButton1.IconLeft = 0;
            this.hFlatButton1.IconTop = 0;
            this.hFlatButton1.Location = new System.Drawing.Point(0, 0);
            this.hFlatButton1.Name = "hFlatButton1";
            this.hFlatButton1.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(200)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.hFlatButton1.Selected = false;
            this.hFlatButton1.ShowBound = false;
            this.hFlatButton1.ShowNewInfo = false;
            this.hFlatButton1.Size = new System.Drawing.Size(356, 33);
            this.hFlatButton1.SizeAdd = 0;
            this.hFlatButton1.TabIndex = 0;
            this.hFlatButton1.Text = "会员积分兑换";
            this.hFlatButton1.TextPadding = new System.Windows.Forms.Padding(0);
            // 
            // hLine1
            // 
            this.hLine1.BackColor = System.Drawing.Color.Green;
            this.hLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.hLine1.LineColor = System.Drawing.Color.Black;
            this.hLine1.Location = new System.Drawing.Point(0, 33);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(356, 1);
            this.hLine1.TabIndex = 1;
            this.hLine1.Text = "hLine1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "兑换项目名称";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "兑换项目数量";
            this.label2.Click += new System.EventHandler(this.label1_Click);
            // 
            // combItem
            // 
            this.combItem.FormattingEnabled = true;
            this.combItem.Location = new System.Drawing.Point(148, 53);
            this.combItem.Name = "combItem";
            this.combItem.Size = new System.Drawing.Size(175, 28);
            this.combItem.TabIndex = 0;
            this.combItem.SelectedIndexChanged += new System.EventHandler(this.combItem_SelectedIndexChanged);
            // 
            // NnmSL
            // 
            this.NnmSL.Location = new System.Drawing.Point(148, 91);
            this.NnmSL.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.NnmSL.Name = "NnmSL";
            this.NnmSL.Size = new System.Drawing.Size(175, 26);
            this.NnmSL.TabIndex = 1;
            this.NnmSL.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "兑换所需积分";
            this.label3.Click += new System.EventHandler(this.label1_Click);
            // 
            // txtJF
            // 
            this.txtJF.CanNegative = false;
            this.txtJF.Define = "";
            this.txtJF.Location = new System.Drawing.Point(148, 133);
            this.txtJF.Max = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.txtJF.Min = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtJF.Name = "txtJF";
            this.txtJF.Size = new System.Drawing.Size(175, 26);
            this.txtJF.TabIndex = 2;
            this.txtJF.Text = "0";
            this.txtJF.TextBoxType = HotelControls.HTextBox.TextBoxClassType.数字型;
            this.txtJF.UnderLine = false;
            this.txtJF.UnderLineColor = System.Drawing.Color.Black;
            this.txtJF.UnderLineHeigth = 1;
            // 
            // txtMemo
            // 
            this.txtMemo.CanNegative = false;
            this.txtMemo.Define = "";
            this.txtMemo.Location = new System.Drawing.Point(148, 178);
            this.txtMemo.Max = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.txtMemo.MaxLength = 200;
            this.txtMemo.Min = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(175, 53);
            this.txtMemo.TabIndex = 3;
            this.txtMemo.TextBoxType = HotelControls.HTextBox.TextBoxClassType.文本型;
            this.txtMemo.UnderLine = false;
            this.txtMemo.UnderLineColor = System.Drawing.Color.Black;
            this.txtMemo.UnderLineHeigth = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 193);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "兑换项目备注";
            this.label4.Click += new System.EventHandler(this.label1_Click);
            // 
            // hLine2
            // 
            this.hLine2.BackColor = System.Drawing.Color.Green;
            this.hLine2.LineColor = System.Drawing.Color.Black;
            this.hLine2.Location = new System.Drawing.Point(1, 240);
            this.hLine2.Name = "hLine2";
            this.hLine2.Size = new System.Drawing.Size(353, 1);
            this.hLine2.TabIndex = 7;
            this.hLine2.Text = "hLine2";
            // 
            // hButton1
            // 
            this.hButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton1.Icon = global::MembersApp.Properties.Resources.select;
            this.hButton1.Location = new System.Drawing.Point(37, 266);
            this.hButton1.Menu_Show = null;
            this.hButton1.Name = "hButton1";
            this.hButton1.ShowDown = false;
            this.hButton1.Size = new System.Drawing.Size(160, 37);
            this.hButton1.TabIndex = 4;
            this.hButton1.Text = "确定兑换";
            this.hButton1.Click += new System.EventHandler(this.hButton1_Click);
            // 
            // hButton2
            // 
            this.hButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton2.Icon = global::MembersApp.Properties.Resources.close;
            this.hButton2.Location = new System.Drawing.Point(203, 266);
            this.hButton2.Menu_Show = null;
            this.hButton2.Name = "hButton2";
            this.hButton2.ShowDown = false;
            this.hButton2.Size = new System.Drawing.Size(120, 37);
            this.hButton2.TabIndex = 5;
            this.hButton2.Text = "放弃兑换";
            this.hButton2.Click += new System.EventHandler(this.hButton2_Click);
            // 
            // FrmDHJF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 377);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmDHJF";
            this.Text = "会员积分兑换";
            this.TIcon = global::MembersApp.Properties.Resources.transfer_right_left;
            this._MainPanel.ResumeLayout(false);
            this._MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NnmSL)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private HotelControls.HLine hLine1;
        private HotelControls.HFlatButton hFlatButton1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private HotelControls.HTextBox txtMemo;
        private HotelControls.HTextBox txtJF;
        private System.Windows.Forms.NumericUpDown NnmSL;
        private System.Windows.Forms.ComboBox combItem;
        private System.Windows.Forms.Label label3;
        private HotelControls.HButton hButton2;
        private HotelControls.HButton hButton1;
        private HotelControls.HLine hLine2;
        private System.Windows.Forms.Label label4;
    }
}
