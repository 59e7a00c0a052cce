namespace ScanModule.Win
{
    partial class frmScan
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.myToolBarButton10 = new SomeControls.MyToolBarButton();
            this.myToolBarButton8 = new SomeControls.MyToolBarButton();
            this.myToolBarButton12 = new SomeControls.MyToolBarButton();
            this.myToolBarButton13 = new SomeControls.MyToolBarButton();
            this.myToolBarButton14 = new SomeControls.MyToolBarButton();
            this.myToolBarButton9 = new SomeControls.MyToolBarButton();
            this.myToolBarButton11 = new SomeControls.MyToolBarButton();
            this.myToolBarButton5 = new SomeControls.MyToolBarButton();
            this.myToolBarButton6 = new SomeControls.MyToolBarButton();
            this.myToolBarButton7 = new SomeControls.MyToolBarButton();
            this.myToolBarButton4 = new SomeControls.MyToolBarButton();
            this.myToolBarButton3 = new SomeControls.MyToolBarButton();
            this.btnSecond = new SomeControls.MyToolBarButton();
            this.btnFirst = new SomeControls.MyToolBarButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.PicMain = new System.Windows.Forms.PictureBox();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.hTextBox11 = new HotelControls.HTextBox();
            this.txtSigndate = new HotelControls.HTextBox();
            this.txtValidterm = new HotelControls.HTextBox();
            this.hTextBox10 = new HotelControls.HTextBox();
            this.txtSigngate = new HotelControls.HTextBox();
            this.txtBirthday = new HotelControls.HTextBox();
            this.txtSex = new HotelControls.HTextBox();
            this.txtAddress = new HotelControls.HTextBox();
            this.txtNumber = new HotelControls.HTextBox();
            this.txtPeople = new HotelControls.HTextBox();
            this.txtName = new HotelControls.HTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnStart = new BaseTools.Controls.MyButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.myToolBarButton10);
            this.panel1.Controls.Add(this.myToolBarButton8);
            this.panel1.Controls.Add(this.myToolBarButton12);
            this.panel1.Controls.Add(this.myToolBarButton13);
            this.panel1.Controls.Add(this.myToolBarButton14);
            this.panel1.Controls.Add(this.myToolBarButton9);
            this.panel1.Controls.Add(this.myToolBarButton11);
            this.panel1.Controls.Add(this.myToolBarButton5);
            this.panel1.Controls.Add(this.myToolBarButton6);
            this.panel1.Controls.Add(this.myToolBarButton7);
            this.panel1.Controls.Add(this.myToolBarButton4);
            this.panel1.Controls.Add(this.myToolBarButton3);
            this.panel1.Controls.Add(this.btnSecond);
            this.panel1.Controls.Add(this.btnFirst);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 1, 2, 3);
            this.panel1.Size = new System.Drawing.Size(936, 44);
            this.panel1.TabIndex = 4;
            // 
            // myToolBarButton10
            // 
            this.myToolBarButton10.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton10.ChildInMainForm = false;
            this.myToolBarButton10.ClassLibrary = null;
            this.myToolBarButton10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton10.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton10.FormName = null;
            this.myToolBarButton10.Location = new System.Drawing.Point(832, 1);
            this.myToolBarButton10.ModelText = "护  照";
            this.myToolBarButton10.Name = "myToolBarButton10";
            this.myToolBarButton10.Parms = "";
            this.myToolBarButton10.Pic = Resource.护照;
            this.myToolBarButton10.Selected = false;
            this.myToolBarButton10.Size = new System.Drawing.Size(60, 40);
            this.myToolBarButton10.TabIndex = 37;
            this.myToolBarButton10.Tag = "护  照";
            this.myToolBarButton10.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton10.UseUDP = false;
            // 
            // myToolBarButton8
            // 
            this.myToolBarButton8.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton8.ChildInMainForm = false;
            this.myToolBarButton8.ClassLibrary = null;
            this.myToolBarButton8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton8.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton8.FormName = null;
            this.myToolBarButton8.Location = new System.Drawing.Point(772, 1);
            this.myToolBarButton8.ModelText = "签  证";
            this.myToolBarButton8.Name = "myToolBarButton8";
            this.myToolBarButton8.Parms = "";
            this.myToolBarButton8.Pic = Resource.签证;
            this.myToolBarButton8.Selected = false;
            this.myToolBarButton8.Size = new System.Drawing.Size(60, 40);
            this.myToolBarButton8.TabIndex = 36;
            this.myToolBarButton8.Tag = "签  证";
            this.myToolBarButton8.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton8.UseUDP = false;
            // 
            // myToolBarButton12
            // 
            this.myToolBarButton12.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton12.ChildInMainForm = false;
            this.myToolBarButton12.ClassLibrary = null;
            this.myToolBarButton12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton12.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton12.FormName = null;
            this.myToolBarButton12.Location = new System.Drawing.Point(702, 1);
            this.myToolBarButton12.ModelText = "东莞居住证";
            this.myToolBarButton12.Name = "myToolBarButton12";
            this.myToolBarButton12.Parms = "";
            this.myToolBarButton12.Pic = Resource.东莞居住证;
            this.myToolBarButton12.Selected = false;
            this.myToolBarButton12.Size = new System.Drawing.Size(70, 40);
            this.myToolBarButton12.TabIndex = 35;
            this.myToolBarButton12.Tag = "东莞居住证";
            this.myToolBarButton12.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton12.UseUDP = false;
            // 
            // myToolBarButton13
            // 
            this.myToolBarButton13.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton13.ChildInMainForm = false;
            this.myToolBarButton13.ClassLibrary = null;
            this.myToolBarButton13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton13.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton13.FormName = null;
            this.myToolBarButton13.Location = new System.Drawing.Point(632, 1);
            this.myToolBarButton13.ModelText = "深圳居住证";
            this.myToolBarButton13.Name = "myToolBarButton13";
            this.myToolBarButton13.Parms = "";
            this.myToolBarButton13.Pic = Resource.深圳居住证;
            this.myToolBarButton13.Selected = false;
            this.myToolBarButton13.Size = new System.Drawing.Size(70, 40);
            this.myToolBarButton13.TabIndex = 34;
            this.myToolBarButton13.Tag = "深圳居住证";
            this.myToolBarButton13.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton13.UseUDP = false;
            // 
            // myToolBarButton14
            // 
            this.myToolBarButton14.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton14.ChildInMainForm = false;
            this.myToolBarButton14.ClassLibrary = null;
            this.myToolBarButton14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton14.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton14.FormName = null;
            this.myToolBarButton14.Location = new System.Drawing.Point(562, 1);
            this.myToolBarButton14.ModelText = "广东居住证";
            this.myToolBarButton14.Name = "myToolBarButton14";
            this.myToolBarButton14.Parms = "";
            this.myToolBarButton14.Pic = Resource.广东居住证;
            this.myToolBarButton14.Selected = false;
            this.myToolBarButton14.Size = new System.Drawing.Size(70, 40);
            this.myToolBarButton14.TabIndex = 33;
            this.myToolBarButton14.Tag = "广东居住证";
            this.myToolBarButton14.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton14.UseUDP = false;
            // 
            // myToolBarButton9
            // 
            this.myToolBarButton9.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton9.ChildInMainForm = false;
            this.myToolBarButton9.ClassLibrary = null;
            this.myToolBarButton9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton9.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton9.FormName = null;
            this.myToolBarButton9.Location = new System.Drawing.Point(502, 1);
            this.myToolBarButton9.ModelText = "士兵证";
            this.myToolBarButton9.Name = "myToolBarButton9";
            this.myToolBarButton9.Parms = "";
            this.myToolBarButton9.Pic = Resource.士兵证;
            this.myToolBarButton9.Selected = false;
            this.myToolBarButton9.Size = new System.Drawing.Size(60, 40);
            this.myToolBarButton9.TabIndex = 32;
            this.myToolBarButton9.Tag = "士兵证";
            this.myToolBarButton9.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton9.UseUDP = false;
            // 
            // myToolBarButton11
            // 
            this.myToolBarButton11.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton11.ChildInMainForm = false;
            this.myToolBarButton11.ClassLibrary = null;
            this.myToolBarButton11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton11.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton11.FormName = null;
            this.myToolBarButton11.Location = new System.Drawing.Point(442, 1);
            this.myToolBarButton11.ModelText = "军官证";
            this.myToolBarButton11.Name = "myToolBarButton11";
            this.myToolBarButton11.Parms = "";
            this.myToolBarButton11.Pic = Resource.军官证;
            this.myToolBarButton11.Selected = false;
            this.myToolBarButton11.Size = new System.Drawing.Size(60, 40);
            this.myToolBarButton11.TabIndex = 31;
            this.myToolBarButton11.Tag = "军官证";
            this.myToolBarButton11.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton11.UseUDP = false;
            // 
            // myToolBarButton5
            // 
            this.myToolBarButton5.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton5.ChildInMainForm = false;
            this.myToolBarButton5.ClassLibrary = null;
            this.myToolBarButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton5.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton5.FormName = null;
            this.myToolBarButton5.Location = new System.Drawing.Point(382, 1);
            this.myToolBarButton5.ModelText = "驾驶证";
            this.myToolBarButton5.Name = "myToolBarButton5";
            this.myToolBarButton5.Parms = "";
            this.myToolBarButton5.Pic = Resource.驾证;
            this.myToolBarButton5.Selected = false;
            this.myToolBarButton5.Size = new System.Drawing.Size(60, 40);
            this.myToolBarButton5.TabIndex = 30;
            this.myToolBarButton5.Text = "驾驶证";
            this.myToolBarButton5.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton5.UseUDP = false;
            // 
            // myToolBarButton6
            // 
            this.myToolBarButton6.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton6.ChildInMainForm = false;
            this.myToolBarButton6.ClassLibrary = null;
            this.myToolBarButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton6.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton6.FormName = null;
            this.myToolBarButton6.Location = new System.Drawing.Point(322, 1);
            this.myToolBarButton6.ModelText = "行驶证";
            this.myToolBarButton6.Name = "myToolBarButton6";
            this.myToolBarButton6.Parms = "";
            this.myToolBarButton6.Pic = Resource.行驶证;
            this.myToolBarButton6.Selected = false;
            this.myToolBarButton6.Size = new System.Drawing.Size(60, 40);
            this.myToolBarButton6.TabIndex = 29;
            this.myToolBarButton6.Text = "行驶证";
            this.myToolBarButton6.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton6.UseUDP = false;
            // 
            // myToolBarButton7
            // 
            this.myToolBarButton7.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton7.ChildInMainForm = false;
            this.myToolBarButton7.ClassLibrary = null;
            this.myToolBarButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton7.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton7.FormName = null;
            this.myToolBarButton7.Location = new System.Drawing.Point(262, 1);
            this.myToolBarButton7.ModelText = "回乡证";
            this.myToolBarButton7.Name = "myToolBarButton7";
            this.myToolBarButton7.Parms = "";
            this.myToolBarButton7.Pic = Resource.回乡证;
            this.myToolBarButton7.Selected = false;
            this.myToolBarButton7.Size = new System.Drawing.Size(60, 40);
            this.myToolBarButton7.TabIndex = 28;
            this.myToolBarButton7.Text = "回乡证";
            this.myToolBarButton7.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton7.UseUDP = false;
            // 
            // myToolBarButton4
            // 
            this.myToolBarButton4.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton4.ChildInMainForm = false;
            this.myToolBarButton4.ClassLibrary = null;
            this.myToolBarButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton4.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton4.FormName = null;
            this.myToolBarButton4.Location = new System.Drawing.Point(192, 1);
            this.myToolBarButton4.ModelText = "临时二代证";
            this.myToolBarButton4.Name = "myToolBarButton4";
            this.myToolBarButton4.Parms = "";
            this.myToolBarButton4.Pic = Resource.二代临;
            this.myToolBarButton4.Selected = false;
            this.myToolBarButton4.Size = new System.Drawing.Size(70, 40);
            this.myToolBarButton4.TabIndex = 27;
            this.myToolBarButton4.Tag = "临时二代证";
            this.myToolBarButton4.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton4.UseUDP = false;
            // 
            // myToolBarButton3
            // 
            this.myToolBarButton3.BackColor = System.Drawing.Color.Transparent;
            this.myToolBarButton3.ChildInMainForm = false;
            this.myToolBarButton3.ClassLibrary = null;
            this.myToolBarButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myToolBarButton3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myToolBarButton3.FormName = null;
            this.myToolBarButton3.Location = new System.Drawing.Point(122, 1);
            this.myToolBarButton3.ModelText = "二代证背面";
            this.myToolBarButton3.Name = "myToolBarButton3";
            this.myToolBarButton3.Parms = "";
            this.myToolBarButton3.Pic = Resource.二代背;
            this.myToolBarButton3.Selected = false;
            this.myToolBarButton3.Size = new System.Drawing.Size(70, 40);
            this.myToolBarButton3.TabIndex = 13;
            this.myToolBarButton3.Tag = "二代证背面";
            this.myToolBarButton3.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.myToolBarButton3.UseUDP = false;
            // 
            // btnSecond
            // 
            this.btnSecond.BackColor = System.Drawing.Color.Transparent;
            this.btnSecond.ChildInMainForm = false;
            this.btnSecond.ClassLibrary = null;
            this.btnSecond.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSecond.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSecond.FormName = null;
            this.btnSecond.Location = new System.Drawing.Point(62, 1);
            this.btnSecond.ModelText = "二代证";
            this.btnSecond.Name = "btnSecond";
            this.btnSecond.Parms = "";
            this.btnSecond.Pic = Resource.二代身份;
            this.btnSecond.Selected = false;
            this.btnSecond.Size = new System.Drawing.Size(60, 40);
            this.btnSecond.TabIndex = 2;
            this.btnSecond.Tag = "二代证";
            this.btnSecond.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.btnSecond.UseUDP = false;
            // 
            // btnFirst
            // 
            this.btnFirst.BackColor = System.Drawing.Color.Transparent;
            this.btnFirst.ChildInMainForm = false;
            this.btnFirst.ClassLibrary = null;
            this.btnFirst.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFirst.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFirst.FormName = null;
            this.btnFirst.Location = new System.Drawing.Point(2, 1);
            this.btnFirst.ModelText = "一代证";
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Parms = "";
            this.btnFirst.Pic = Resource.一代身份;
            this.btnFirst.Selected = false;
            this.btnFirst.Size = new System.Drawing.Size(60, 40);
            this.btnFirst.TabIndex = 6;
            this.btnFirst.Tag = "一代证";
            this.btnFirst.TxtFont = new System.Drawing.Font("Arial", 8F);
            this.btnFirst.UseUDP = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.PicMain);
            this.panel2.Controls.Add(this.picHead);
            this.panel2.Controls.Add(this.hTextBox11);
            this.panel2.Controls.Add(this.txtSigndate);
            this.panel2.Controls.Add(this.txtValidterm);
            this.panel2.Controls.Add(this.hTextBox10);
            this.panel2.Controls.Add(this.txtSigngate);
            this.panel2.Controls.Add(this.txtBirthday);
            this.panel2.Controls.Add(this.txtSex);
            this.panel2.Controls.Add(this.txtAddress);
            this.panel2.Controls.Add(this.txtNumber);
            this.panel2.Controls.Add(this.txtPeople);
            this.panel2.Controls.Add(this.txtName);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(936, 361);
            this.panel2.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(570, 197);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 38;
            this.label7.Text = "签发日期";
            // 
            // PicMain
            // 
            this.PicMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicMain.Location = new System.Drawing.Point(10, 6);
            this.PicMain.Name = "PicMain";
            this.PicMain.Size = new System.Drawing.Size(550, 343);
            this.PicMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicMain.TabIndex = 36;
            this.PicMain.TabStop = false;
            // 
            // picHead
            // 
            this.picHead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picHead.Location = new System.Drawing.Point(732, 3);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(168, 213);
            this.picHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHead.TabIndex = 35;
            this.picHead.TabStop = false;
            // 
            // hTextBox11
            // 
            this.hTextBox11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hTextBox11.CanNegative = false;
            this.hTextBox11.Define = "";
            this.hTextBox11.Location = new System.Drawing.Point(809, 291);
            this.hTextBox11.Max = new decimal(new int[] { 65535, 0, 0, 0 });
            this.hTextBox11.Min = new decimal(new int[] { 0, 0, 0, 0 });
            this.hTextBox11.Name = "hTextBox11";
            this.hTextBox11.Size = new System.Drawing.Size(84, 14);
            this.hTextBox11.TabIndex = 10;
            this.hTextBox11.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.hTextBox11.UnderLine = true;
            this.hTextBox11.UnderLineColor = System.Drawing.Color.Black;
            this.hTextBox11.UnderLineHeigth = 1;
            // 
            // txtSigndate
            // 
            this.txtSigndate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSigndate.CanNegative = false;
            this.txtSigndate.Define = "";
            this.txtSigndate.Location = new System.Drawing.Point(630, 195);
            this.txtSigndate.Max = new decimal(new int[] { 65535, 0, 0, 0 });
            this.txtSigndate.Min = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSigndate.Name = "txtSigndate";
            this.txtSigndate.Size = new System.Drawing.Size(96, 14);
            this.txtSigndate.TabIndex = 6;
            this.txtSigndate.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.txtSigndate.UnderLine = true;
            this.txtSigndate.UnderLineColor = System.Drawing.Color.Black;
            this.txtSigndate.UnderLineHeigth = 1;
            // 
            // txtValidterm
            // 
            this.txtValidterm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValidterm.CanNegative = false;
            this.txtValidterm.Define = "";
            this.txtValidterm.Location = new System.Drawing.Point(629, 167);
            this.txtValidterm.Max = new decimal(new int[] { 65535, 0, 0, 0 });
            this.txtValidterm.Min = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtValidterm.Name = "txtValidterm";
            this.txtValidterm.Size = new System.Drawing.Size(96, 14);
            this.txtValidterm.TabIndex = 5;
            this.txtValidterm.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.txtValidterm.UnderLine = true;
            this.txtValidterm.UnderLineColor = System.Drawing.Color.Black;
            this.txtValidterm.UnderLineHeigth = 1;
            // 
            // hTextBox10
            // 
            this.hTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hTextBox10.CanNegative = false;
            this.hTextBox10.Define = "";
            this.hTextBox10.Location = new System.Drawing.Point(625, 291);
            this.hTextBox10.Max = new decimal(new int[] { 65535, 0, 0, 0 });
            this.hTextBox10.Min = new decimal(new int[] { 0, 0, 0, 0 });
            this.hTextBox10.Name = "hTextBox10";
            this.hTextBox10.Size = new System.Drawing.Size(84, 14);
            this.hTextBox10.TabIndex = 9;
            this.hTextBox10.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.hTextBox10.UnderLine = true;
            this.hTextBox10.UnderLineColor = System.Drawing.Color.Black;
            this.hTextBox10.UnderLineHeigth = 1;
            // 
            // txtSigngate
            // 
            this.txtSigngate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSigngate.CanNegative = false;
            this.txtSigngate.Define = "";
            this.txtSigngate.Location = new System.Drawing.Point(629, 140);
            this.txtSigngate.Max = new decimal(new int[] { 65535, 0, 0, 0 });
            this.txtSigngate.Min = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSigngate.Name = "txtSigngate";
            this.txtSigngate.Size = new System.Drawing.Size(96, 14);
            this.txtSigngate.TabIndex = 4;
            this.txtSigngate.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.txtSigngate.UnderLine = true;
            this.txtSigngate.UnderLineColor = System.Drawing.Color.Black;
            this.txtSigngate.UnderLineHeigth = 1;
            // 
            // txtBirthday
            // 
            this.txtBirthday.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBirthday.CanNegative = false;
            this.txtBirthday.Define = "";
            this.txtBirthday.Location = new System.Drawing.Point(629, 108);
            this.txtBirthday.Max = new decimal(new int[] { 65535, 0, 0, 0 });
            this.txtBirthday.Min = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Size = new System.Drawing.Size(92, 14);
            this.txtBirthday.TabIndex = 3;
            this.txtBirthday.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.txtBirthday.UnderLine = true;
            this.txtBirthday.UnderLineColor = System.Drawing.Color.Black;
            this.txtBirthday.UnderLineHeigth = 1;
            // 
            // txtSex
            // 
            this.txtSex.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSex.CanNegative = false;
            this.txtSex.Define = "";
            this.txtSex.Location = new System.Drawing.Point(629, 79);
            this.txtSex.Max = new decimal(new int[] { 65535, 0, 0, 0 });
            this.txtSex.Min = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSex.Name = "txtSex";
            this.txtSex.Size = new System.Drawing.Size(92, 14);
            this.txtSex.TabIndex = 2;
            this.txtSex.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.txtSex.UnderLine = true;
            this.txtSex.UnderLineColor = System.Drawing.Color.Black;
            this.txtSex.UnderLineHeigth = 1;
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.CanNegative = false;
            this.txtAddress.Define = "";
            this.txtAddress.Location = new System.Drawing.Point(625, 253);
            this.txtAddress.Max = new decimal(new int[] { 65535, 0, 0, 0 });
            this.txtAddress.Min = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(271, 21);
            this.txtAddress.TabIndex = 8;
            this.txtAddress.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.txtAddress.UnderLine = true;
            this.txtAddress.UnderLineColor = System.Drawing.Color.Black;
            this.txtAddress.UnderLineHeigth = 1;
            // 
            // txtNumber
            // 
            this.txtNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumber.CanNegative = false;
            this.txtNumber.Define = "";
            this.txtNumber.Location = new System.Drawing.Point(625, 222);
            this.txtNumber.Max = new decimal(new int[] { 65535, 0, 0, 0 });
            this.txtNumber.Min = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(271, 14);
            this.txtNumber.TabIndex = 7;
            this.txtNumber.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.txtNumber.UnderLine = true;
            this.txtNumber.UnderLineColor = System.Drawing.Color.Black;
            this.txtNumber.UnderLineHeigth = 1;
            // 
            // txtPeople
            // 
            this.txtPeople.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPeople.CanNegative = false;
            this.txtPeople.Define = "";
            this.txtPeople.Location = new System.Drawing.Point(629, 50);
            this.txtPeople.Max = new decimal(new int[] { 65535, 0, 0, 0 });
            this.txtPeople.Min = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPeople.Name = "txtPeople";
            this.txtPeople.Size = new System.Drawing.Size(92, 14);
            this.txtPeople.TabIndex = 1;
            this.txtPeople.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.txtPeople.UnderLine = true;
            this.txtPeople.UnderLineColor = System.Drawing.Color.Black;
            this.txtPeople.UnderLineHeigth = 1;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.CanNegative = false;
            this.txtName.Define = "";
            this.txtName.Location = new System.Drawing.Point(629, 15);
            this.txtName.Max = new decimal(new int[] { 65535, 0, 0, 0 });
            this.txtName.Min = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(92, 14);
            this.txtName.TabIndex = 0;
            this.txtName.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.txtName.UnderLine = true;
            this.txtName.UnderLineColor = System.Drawing.Color.Black;
            this.txtName.UnderLineHeigth = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(750, 294);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "英 文 名";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(570, 169);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "在 效 期";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(566, 225);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "证 件 号";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(566, 294);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "英 文 姓";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(570, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 22;
            this.label8.Text = "发证机关";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(566, 256);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 23;
            this.label5.Text = "住    址";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(570, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 21;
            this.label4.Text = "出生日期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(570, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "民    族";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(570, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "性    别";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(570, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "姓    名";
            // 
            // btnCancel
            // 
            this.btnCancel.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnCancel.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnCancel.DefDownColor = System.Drawing.Color.Blue;
            this.btnCancel.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnCancel.Icon = null;
            this.btnCancel.ImageHeight = 30;
            this.btnCancel.ImageLeft = 4;
            this.btnCancel.ImageWidth = 30;
            this.btnCancel.KeyValue = System.Windows.Forms.Keys.None;
            this.btnCancel.Location = new System.Drawing.Point(861, 412);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnStart
            // 
            this.btnStart.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnStart.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnStart.DefDownColor = System.Drawing.Color.Blue;
            this.btnStart.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnStart.Icon = null;
            this.btnStart.ImageHeight = 30;
            this.btnStart.ImageLeft = 4;
            this.btnStart.ImageWidth = 30;
            this.btnStart.KeyValue = System.Windows.Forms.Keys.None;
            this.btnStart.Location = new System.Drawing.Point(778, 412);
            this.btnStart.Menu_Show = null;
            this.btnStart.Name = "btnStart";
            this.btnStart.ShowDown = false;
            this.btnStart.Size = new System.Drawing.Size(75, 28);
            this.btnStart.TabIndex = 32;
            this.btnStart.Text = "确定(&O)";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // frmScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 444);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "身份证信息";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private SomeControls.MyToolBarButton myToolBarButton10;
        private SomeControls.MyToolBarButton myToolBarButton8;
        private SomeControls.MyToolBarButton myToolBarButton12;
        private SomeControls.MyToolBarButton myToolBarButton13;
        private SomeControls.MyToolBarButton myToolBarButton14;
        private SomeControls.MyToolBarButton myToolBarButton9;
        private SomeControls.MyToolBarButton myToolBarButton11;
        private SomeControls.MyToolBarButton myToolBarButton5;
        private SomeControls.MyToolBarButton myToolBarButton6;
        private SomeControls.MyToolBarButton myToolBarButton7;
        private SomeControls.MyToolBarButton myToolBarButton4;
        private SomeControls.MyToolBarButton myToolBarButton3;
        private SomeControls.MyToolBarButton btnSecond;
        private SomeControls.MyToolBarButton btnFirst;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox PicMain;
        private System.Windows.Forms.PictureBox picHead;
        private HotelControls.HTextBox hTextBox11;
        private HotelControls.HTextBox txtSigndate;
        private HotelControls.HTextBox txtValidterm;
        private HotelControls.HTextBox hTextBox10;
        private HotelControls.HTextBox txtSigngate;
        private HotelControls.HTextBox txtBirthday;
        private HotelControls.HTextBox txtSex;
        private HotelControls.HTextBox txtAddress;
        private HotelControls.HTextBox txtNumber;
        private HotelControls.HTextBox txtPeople;
        private HotelControls.HTextBox txtName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnStart;
    }
}
