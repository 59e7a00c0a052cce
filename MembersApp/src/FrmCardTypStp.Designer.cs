using System.ComponentModel;
using System.Windows.Forms;
namespace MembersApp {
    public partial class FrmCardTypStp : Form {
        public delegate void refreshEvent();
        public event refreshEvent RefreshEvent;
        private bool LoadingData = true;
        private int CurrentIndex = -1;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hButton4 = new HotelControls.HButton();
            this.hButton3 = new HotelControls.HButton();
            this.hButton2 = new HotelControls.HButton();
            this.hButton1 = new HotelControls.HButton();
            this.hLine1 = new HotelControls.HLine();
            this.dgvReFolos = new System.Windows.Forms.DataGridView();
            this.自编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReFolos)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.hButton4);
            this.panel1.Controls.Add(this.hButton3);
            this.panel1.Controls.Add(this.hButton2);
            this.panel1.Controls.Add(this.hButton1);
            this.panel1.Controls.Add(this.hLine1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 401);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(749, 73);
            this.panel1.TabIndex = 1;
            // 
            // hButton4
            // 
            this.hButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton4.Icon = MembersApp.Properties.Resources.close;
            this.hButton4.Location = new System.Drawing.Point(604, 20);
            this.hButton4.Menu_Show = null;
            this.hButton4.Name = "hButton4";
            this.hButton4.ShowDown = false;
            this.hButton4.Size = new System.Drawing.Size(100, 40);
            this.hButton4.TabIndex = 11;
            this.hButton4.Text = "关闭";
            this.hButton4.Click += new System.EventHandler(this.hButton4_Click);
            // 
            // hButton3
            // 
            this.hButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton3.Icon = MembersApp.Properties.Resources.edit_delete;
            this.hButton3.Location = new System.Drawing.Point(236, 20);
            this.hButton3.Menu_Show = null;
            this.hButton3.Name = "hButton3";
            this.hButton3.ShowDown = false;
            this.hButton3.Size = new System.Drawing.Size(100, 40);
            this.hButton3.TabIndex = 11;
            this.hButton3.Text = "删除";
            this.hButton3.Click += new System.EventHandler(this.hButton3_Click);
            // 
            // hButton2
            // 
            this.hButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton2.Icon = MembersApp.Properties.Resources.mail_new;
            this.hButton2.Location = new System.Drawing.Point(122, 20);
            this.hButton2.Menu_Show = null;
            this.hButton2.Name = "hButton2";
            this.hButton2.ShowDown = false;
            this.hButton2.Size = new System.Drawing.Size(100, 40);
            this.hButton2.TabIndex = 11;
            this.hButton2.Text = "修改";
            this.hButton2.Click += new System.EventHandler(this.hButton2_Click);
            // 
            // hButton1
            // 
            this.hButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton1.Icon = MembersApp.Properties.Resources.add;
            this.hButton1.Location = new System.Drawing.Point(8, 20);
            this.hButton1.Menu_Show = null;
            this.hButton1.Name = "hButton1";
            this.hButton1.ShowDown = false;
            this.hButton1.Size = new System.Drawing.Size(100, 40);
            this.hButton1.TabIndex = 11;
            this.hButton1.Text = "添加";
            this.hButton1.Click += new System.EventHandler(this.hButton1_Click);
            // 
            // hLine1
            // 
            this.hLine1.BackColor = System.Drawing.Color.Green;
            this.hLine1.LineColor = System.Drawing.Color.Black;
            this.hLine1.Location = new System.Drawing.Point(2, 10);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(710, 1);
            this.hLine1.TabIndex = 2;
            this.hLine1.Text = "hLine1";
            // 
            // dgvReFolos
            // 
            this.dgvReFolos.AllowUserToAddRows = false;
            this.dgvReFolos.AllowUserToDeleteRows = false;
            this.dgvReFolos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Honeydew;
            this.dgvReFolos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReFolos.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReFolos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReFolos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvReFolos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.自编号,
            this.Cod,
            this.Column2,
            this.Column5,
            this.Column3,
            this.Column4,
            this.Column1});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReFolos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReFolos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReFolos.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReFolos.Location = new System.Drawing.Point(0, 0);
            this.dgvReFolos.MultiSelect = false;
            this.dgvReFolos.Name = "dgvReFolos";
            this.dgvReFolos.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReFolos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvReFolos.RowHeadersVisible = false;
            this.dgvReFolos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReFolos.RowTemplate.Height = 23;
            this.dgvReFolos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReFolos.Size = new System.Drawing.Size(749, 401);
            this.dgvReFolos.TabIndex = 41;
            this.dgvReFolos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReFolos_CellClick);
            this.dgvReFolos.SelectionChanged += new System.EventHandler(this.dgvReFolos_SelectionChanged);
            // 
            // 自编号
            // 
            this.自编号.DataPropertyName = "ID";
            this.自编号.HeaderText = "自编号";
            this.自编号.Name = "自编号";
            this.自编号.ReadOnly = true;
            this.自编号.Visible = false;
            this.自编号.Width = 111;
            // 
            // Cod
            // 
            this.Cod.DataPropertyName = "COD";
            this.Cod.HeaderText = "会员类别代码";
            this.Cod.Name = "Cod";
            this.Cod.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "NAM";
            this.Column2.HeaderText = "会员类别名称";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "ORG";
            this.Column5.HeaderText = "房价代码";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "JoinJF";
            this.Column3.HeaderText = "是否允许积分";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "JoinZK";
            this.Column4.HeaderText = "是否允许折扣";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "AllowCash";
            this.Column1.HeaderText = "是否允许储值";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FrmCardTypStp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 474);
            this.Controls.Add(this.dgvReFolos);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCardTypStp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员卡类型设置";
            this.Load += new System.EventHandler(this.FrmCardTypStp_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReFolos)).EndInit();
            this.ResumeLayout(false);
        }

        private IContainer components = null;
        private DataGridView dgvReFolos;
        private HotelControls.HLine hLine1;
        private Panel panel1;
        private HotelControls.HButton hButton2;
        private HotelControls.HButton hButton1;
        private HotelControls.HButton hButton4;
        private HotelControls.HButton hButton3;
        private DataGridViewTextBoxColumn 自编号;
        private DataGridViewTextBoxColumn Cod;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewCheckBoxColumn Column3;
        private DataGridViewCheckBoxColumn Column4;
        private DataGridViewCheckBoxColumn Column1;
    }
}
