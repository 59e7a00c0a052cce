namespace HotelControls
{
    partial class HComboBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.cbBox = new System.Windows.Forms.ComboBox();
            this.tBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cbBox
            // 
            this.cbBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBox.FormattingEnabled = true;
            this.cbBox.Location = new System.Drawing.Point(0, 0);
            this.cbBox.Name = "cbBox";
            this.cbBox.Size = new System.Drawing.Size(126, 20);
            this.cbBox.TabIndex = 0;
            // 
            // tBox
            // 
            this.tBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox.Location = new System.Drawing.Point(0, 0);
            this.tBox.Multiline = true;
            this.tBox.Name = "tBox";
            this.tBox.ReadOnly = true;
            this.tBox.Size = new System.Drawing.Size(126, 20);
            this.tBox.TabIndex = 0;
            this.tBox.Visible = false;
            // 
            // HComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbBox);
            this.Controls.Add(this.tBox);
            this.MinimumSize = new System.Drawing.Size(0, 20);
            this.Name = "HComboBox";
            this.Size = new System.Drawing.Size(126, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cbBox;
        private System.Windows.Forms.TextBox tBox;
    }
}
