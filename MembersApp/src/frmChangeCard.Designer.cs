namespace MembersApp
{
    partial class FrmChangeCard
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
            this.hTextBox1 = new HotelControls.HTextBox();
            this.hTextBox2 = new HotelControls.HTextBox();
            this.hButton1 = new HotelControls.HButton();
            this.hButton2 = new HotelControls.HButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.hLine1 = new HotelControls.HLine();
            this.btnReadCard = new HotelControls.HButton();
            this._MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.btnReadCard);
            this._MainPanel.Controls.Add(this.hLine1);
            this._MainPanel.Controls.Add(this.label2);
            this._MainPanel.Controls.Add(this.label1);
            this._MainPanel.Controls.Add(this.hButton2);
            this._MainPanel.Controls.Add(this.hButton1);
            this._MainPanel.Controls.Add(this.hTextBox2);
            this._MainPanel.Controls.Add(this.hTextBox1);
            this._MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._MainPanel.Size = new System.Drawing.Size(304, 223);
            // 
            // hTextBox1
            // 
            this.hTextBox1.CanNegative = false;
            this.hTextBox1.Define = "";
            this.hTextBox1.Location = new System.Drawing.Point(116, 40);
            this.hTextBox1.Max = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.hTextBox1.MaxLength = 15;
            this.hTextBox1.Min = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hTextBox1.Name = "hTextBox1";
            this.hTextBox1.Size = new System.Drawing.Size(156, 23);
            this.hTextBox1.TabIndex = 0;
            this.hTextBox1.TextBoxType = HotelControls.HTextBox.TextBoxClassType.文本型;
            this.hTextBox1.UnderLine = false;
            this.hTextBox1.UnderLineColor = System.Drawing.Color.Black;
            this.hTextBox1.UnderLineHeigth = 1;
            // 
            // hTextBox2
            // 
            this.hTextBox2.CanNegative = false;
            this.hTextBox2.Define = "";
            this.hTextBox2.Location = new System.Drawing.Point(116, 78);
            this.hTextBox2.Max = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.hTextBox2.MaxLength = 10;
            this.hTextBox2.Min = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hTextBox2.Name = "hTextBox2";
            this.hTextBox2.Size = new System.Drawing.Size(156, 23);
            this.hTextBox2.TabIndex = 1;
            this.hTextBox2.TextBoxType = HotelControls.HTextBox.TextBoxClassType.文本型;
            this.hTextBox2.UnderLine = false;
            this.hTextBox2.UnderLineColor = System.Drawing.Color.Black;
            this.hTextBox2.UnderLineHeigth = 1;
            // 
            // hButton1
            // 
            this.hButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton1.Icon = global::MembersApp.Properties.Resources.sure;
            this.hButton1.Location = new System.Drawing.Point(107, 149);
            this.hButton1.Menu_Show = null;
            this.hButton1.Name = "hButton1";
            this.hButton1.ShowDown = false;
            this.hButton1.Size = new System.Drawing.Size(96, 31);
            this.hButton1.TabIndex = 2;
            this.hButton1.Text = "确定";
            this.hButton1.Click += new System.EventHandler(this.hButton1_Click);
            // 
            // hButton2
            // 
            this.hButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton2.Icon = global::MembersApp.Properties.Resources.close;
            this.hButton2.Location = new System.Drawing.Point(209, 149);
            this.hButton2.Menu_Show = null;
            this.hButton2.Name = "hButton2";
            this.hButton2.ShowDown = false;
            this.hButton2.Size = new System.Drawing.Size(86, 31);
            this.hButton2.TabIndex = 3;
            this.hButton2.Text = "关闭";
            this.hButton2.Click += new System.EventHandler(this.hButton2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "卡片ID号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "卡面编号";
            // 
            // hLine1
            // 
            this.hLine1.BackColor = System.Drawing.Color.Green;
            this.hLine1.LineColor = System.Drawing.Color.Black;
            this.hLine1.Location = new System.Drawing.Point(36, 121);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(236, 1);
            this.hLine1.TabIndex = 4;
            this.hLine1.Text = "hLine1";
            // 
            // btnReadCard
            // 
            this.btnReadCard.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReadCard.Icon = global::MembersApp.Properties.Resources.sure;
            this.btnReadCard.Location = new System.Drawing.Point(5, 149);
            this.btnReadCard.Menu_Show = null;
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.ShowDown = false;
            this.btnReadCard.Size = new System.Drawing.Size(96, 31);
            this.btnReadCard.TabIndex = 5;
            this.btnReadCard.Text = "刷卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // FrmChangeCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 278);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmChangeCard";
            this.Text = "更换卡片";
            this.TIcon = global::MembersApp.Properties.Resources.credit_card;
            this._MainPanel.ResumeLayout(false);
            this._MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private HotelControls.HLine hLine1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private HotelControls.HButton hButton2;
        private HotelControls.HButton hButton1;
        private HotelControls.HTextBox hTextBox2;
        private HotelControls.HTextBox hTextBox1;
        private HotelControls.HButton btnReadCard;

        string _CNO;
        string _CID;
    }
}
