namespace ConsumeModule
{
    partial class Keyboard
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

        private void InitializeComponent()
        {
            this.myKey30 = new BaseTools.Controls.MyKey();
            this.myKey45 = new BaseTools.Controls.MyKey();
            this.myKey59 = new BaseTools.Controls.MyKey();
            this.keyLess = new BaseTools.Controls.MyKey();
            this.myKey67 = new BaseTools.Controls.MyKey();
            this.myKey68 = new BaseTools.Controls.MyKey();
            this.myKey69 = new BaseTools.Controls.MyKey();
            this.myKey70 = new BaseTools.Controls.MyKey();
            this.myKey71 = new BaseTools.Controls.MyKey();
            this.myKey72 = new BaseTools.Controls.MyKey();
            this.myKey60 = new BaseTools.Controls.MyKey();
            this.myKey62 = new BaseTools.Controls.MyKey();
            this.myKey64 = new BaseTools.Controls.MyKey();
            this.myKey65 = new BaseTools.Controls.MyKey();
            this.myKey53 = new BaseTools.Controls.MyKey();
            this.myKey54 = new BaseTools.Controls.MyKey();
            this.myKey55 = new BaseTools.Controls.MyKey();
            this.myKey56 = new BaseTools.Controls.MyKey();
            this.myKey57 = new BaseTools.Controls.MyKey();
            this.myKey58 = new BaseTools.Controls.MyKey();
            this.myKey46 = new BaseTools.Controls.MyKey();
            this.myKey47 = new BaseTools.Controls.MyKey();
            this.myKey48 = new BaseTools.Controls.MyKey();
            this.myKey49 = new BaseTools.Controls.MyKey();
            this.myKey50 = new BaseTools.Controls.MyKey();
            this.myKey51 = new BaseTools.Controls.MyKey();
            this.myKey39 = new BaseTools.Controls.MyKey();
            this.myKey40 = new BaseTools.Controls.MyKey();
            this.myKey41 = new BaseTools.Controls.MyKey();
            this.myKey42 = new BaseTools.Controls.MyKey();
            this.myKey43 = new BaseTools.Controls.MyKey();
            this.myKey44 = new BaseTools.Controls.MyKey();
            this.myKey32 = new BaseTools.Controls.MyKey();
            this.myKey33 = new BaseTools.Controls.MyKey();
            this.myKey34 = new BaseTools.Controls.MyKey();
            this.myKey35 = new BaseTools.Controls.MyKey();
            this.myKey36 = new BaseTools.Controls.MyKey();
            this.myKey37 = new BaseTools.Controls.MyKey();
            this.myKey29 = new BaseTools.Controls.MyKey();
            this.myKey28 = new BaseTools.Controls.MyKey();
            this.myKey27 = new BaseTools.Controls.MyKey();
            this.myKey26 = new BaseTools.Controls.MyKey();
            this.myKey25 = new BaseTools.Controls.MyKey();
            this.myKey20 = new BaseTools.Controls.MyKey();
            this.SuspendLayout();
            // 
            // myKey30
            // 
            this.myKey30.command = "20";
            this.myKey30.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey30.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey30.DefDownColor = System.Drawing.Color.Blue;
            this.myKey30.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey30.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey30.DefFontColor = System.Drawing.Color.Black;
            this.myKey30.DefTitle = "Cap";
            this.myKey30.IsDouble = false;
            this.myKey30.KeyColIndex = 6;
            this.myKey30.KeyRowIndex = 5;
            this.myKey30.Location = new System.Drawing.Point(176, 366);
            this.myKey30.Name = "myKey30";
            this.myKey30.Size = new System.Drawing.Size(84, 55);
            this.myKey30.TabIndex = 124;
            // 
            // myKey45
            // 
            this.myKey45.command = "34";
            this.myKey45.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey45.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey45.DefDownColor = System.Drawing.Color.Blue;
            this.myKey45.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey45.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey45.DefFontColor = System.Drawing.Color.Black;
            this.myKey45.DefTitle = "PgD";
            this.myKey45.IsDouble = false;
            this.myKey45.KeyColIndex = 6;
            this.myKey45.KeyRowIndex = 3;
            this.myKey45.Location = new System.Drawing.Point(434, 63);
            this.myKey45.Name = "myKey45";
            this.myKey45.Size = new System.Drawing.Size(84, 55);
            this.myKey45.TabIndex = 122;
            // 
            // myKey59
            // 
            this.myKey59.command = "8";
            this.myKey59.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey59.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey59.DefDownColor = System.Drawing.Color.Blue;
            this.myKey59.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey59.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey59.DefFontColor = System.Drawing.Color.Black;
            this.myKey59.DefTitle = "<<";
            this.myKey59.IsDouble = false;
            this.myKey59.KeyColIndex = 6;
            this.myKey59.KeyRowIndex = 1;
            this.myKey59.Location = new System.Drawing.Point(348, 366);
            this.myKey59.Name = "myKey59";
            this.myKey59.Size = new System.Drawing.Size(84, 55);
            this.myKey59.TabIndex = 120;
            // 
            // keyLess
            // 
            this.keyLess.command = "33";
            this.keyLess.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.keyLess.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.keyLess.DefDownColor = System.Drawing.Color.Blue;
            this.keyLess.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.keyLess.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.keyLess.DefFontColor = System.Drawing.Color.Black;
            this.keyLess.DefTitle = "PgU";
            this.keyLess.IsDouble = false;
            this.keyLess.KeyColIndex = 6;
            this.keyLess.KeyRowIndex = 0;
            this.keyLess.Location = new System.Drawing.Point(434, 3);
            this.keyLess.Name = "keyLess";
            this.keyLess.Size = new System.Drawing.Size(84, 55);
            this.keyLess.TabIndex = 119;
            // 
            // myKey67
            // 
            this.myKey67.command = "90";
            this.myKey67.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey67.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey67.DefDownColor = System.Drawing.Color.Blue;
            this.myKey67.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey67.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey67.DefFontColor = System.Drawing.Color.Black;
            this.myKey67.DefTitle = "Z";
            this.myKey67.IsDouble = false;
            this.myKey67.KeyColIndex = 5;
            this.myKey67.KeyRowIndex = 5;
            this.myKey67.Location = new System.Drawing.Point(89, 366);
            this.myKey67.Name = "myKey67";
            this.myKey67.Size = new System.Drawing.Size(84, 55);
            this.myKey67.TabIndex = 118;
            // 
            // myKey68
            // 
            this.myKey68.command = "89";
            this.myKey68.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey68.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey68.DefDownColor = System.Drawing.Color.Blue;
            this.myKey68.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey68.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey68.DefFontColor = System.Drawing.Color.Black;
            this.myKey68.DefTitle = "Y";
            this.myKey68.IsDouble = false;
            this.myKey68.KeyColIndex = 4;
            this.myKey68.KeyRowIndex = 5;
            this.myKey68.Location = new System.Drawing.Point(3, 366);
            this.myKey68.Name = "myKey68";
            this.myKey68.Size = new System.Drawing.Size(84, 55);
            this.myKey68.TabIndex = 117;
            // 
            // myKey69
            // 
            this.myKey69.command = "88";
            this.myKey69.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey69.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey69.DefDownColor = System.Drawing.Color.Blue;
            this.myKey69.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey69.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey69.DefFontColor = System.Drawing.Color.Black;
            this.myKey69.DefTitle = "X";
            this.myKey69.IsDouble = false;
            this.myKey69.KeyColIndex = 3;
            this.myKey69.KeyRowIndex = 5;
            this.myKey69.Location = new System.Drawing.Point(434, 304);
            this.myKey69.Name = "myKey69";
            this.myKey69.Size = new System.Drawing.Size(84, 55);
            this.myKey69.TabIndex = 116;
            // 
            // myKey70
            // 
            this.myKey70.command = "87";
            this.myKey70.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey70.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey70.DefDownColor = System.Drawing.Color.Blue;
            this.myKey70.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey70.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey70.DefFontColor = System.Drawing.Color.Black;
            this.myKey70.DefTitle = "W";
            this.myKey70.IsDouble = false;
            this.myKey70.KeyColIndex = 2;
            this.myKey70.KeyRowIndex = 5;
            this.myKey70.Location = new System.Drawing.Point(348, 304);
            this.myKey70.Name = "myKey70";
            this.myKey70.Size = new System.Drawing.Size(84, 55);
            this.myKey70.TabIndex = 115;
            // 
            // myKey71
            // 
            this.myKey71.command = "86";
            this.myKey71.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey71.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey71.DefDownColor = System.Drawing.Color.Blue;
            this.myKey71.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey71.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey71.DefFontColor = System.Drawing.Color.Black;
            this.myKey71.DefTitle = "V";
            this.myKey71.IsDouble = false;
            this.myKey71.KeyColIndex = 1;
            this.myKey71.KeyRowIndex = 5;
            this.myKey71.Location = new System.Drawing.Point(262, 304);
            this.myKey71.Name = "myKey71";
            this.myKey71.Size = new System.Drawing.Size(84, 55);
            this.myKey71.TabIndex = 114;
            // 
            // myKey72
            // 
            this.myKey72.command = "85";
            this.myKey72.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey72.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey72.DefDownColor = System.Drawing.Color.Blue;
            this.myKey72.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey72.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey72.DefFontColor = System.Drawing.Color.Black;
            this.myKey72.DefTitle = "U";
            this.myKey72.IsDouble = false;
            this.myKey72.KeyColIndex = 0;
            this.myKey72.KeyRowIndex = 5;
            this.myKey72.Location = new System.Drawing.Point(176, 304);
            this.myKey72.Name = "myKey72";
            this.myKey72.Size = new System.Drawing.Size(84, 55);
            this.myKey72.TabIndex = 113;
            // 
            // myKey60
            // 
            this.myKey60.command = "13";
            this.myKey60.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey60.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey60.DefDownColor = System.Drawing.Color.Blue;
            this.myKey60.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey60.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey60.DefFontColor = System.Drawing.Color.Black;
            this.myKey60.DefTitle = "Ent";
            this.myKey60.IsDouble = true;
            this.myKey60.KeyColIndex = 5;
            this.myKey60.KeyRowIndex = 6;
            this.myKey60.Location = new System.Drawing.Point(434, 364);
            this.myKey60.Name = "myKey60";
            this.myKey60.Size = new System.Drawing.Size(84, 118);
            this.myKey60.TabIndex = 120;
            // 
            // myKey62
            // 
            this.myKey62.command = "32";
            this.myKey62.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey62.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey62.DefDownColor = System.Drawing.Color.Blue;
            this.myKey62.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey62.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey62.DefFontColor = System.Drawing.Color.Black;
            this.myKey62.DefTitle = "";
            this.myKey62.IsDouble = true;
            this.myKey62.KeyColIndex = 3;
            this.myKey62.KeyRowIndex = 6;
            this.myKey62.Location = new System.Drawing.Point(176, 428);
            this.myKey62.Name = "myKey62";
            this.myKey62.Size = new System.Drawing.Size(256, 55);
            this.myKey62.TabIndex = 111;
            // 
            // myKey64
            // 
            this.myKey64.command = null;
            this.myKey64.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey64.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey64.DefDownColor = System.Drawing.Color.Blue;
            this.myKey64.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey64.DefFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey64.DefFontColor = System.Drawing.Color.Red;
            this.myKey64.DefTitle = "切换输入法";
            this.myKey64.IsDouble = true;
            this.myKey64.KeyColIndex = 1;
            this.myKey64.KeyRowIndex = 6;
            this.myKey64.Location = new System.Drawing.Point(3, 427);
            this.myKey64.Name = "myKey64";
            this.myKey64.Size = new System.Drawing.Size(170, 55);
            this.myKey64.TabIndex = 110;
            this.myKey64.Click += new System.EventHandler(this.myKey64_Click);
            // 
            // myKey65
            // 
            this.myKey65.command = "59";
            this.myKey65.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey65.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey65.DefDownColor = System.Drawing.Color.Blue;
            this.myKey65.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey65.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey65.DefFontColor = System.Drawing.Color.Black;
            this.myKey65.DefTitle = "Esc";
            this.myKey65.IsDouble = false;
            this.myKey65.KeyColIndex = 0;
            this.myKey65.KeyRowIndex = 6;
            this.myKey65.Location = new System.Drawing.Point(262, 366);
            this.myKey65.Name = "myKey65";
            this.myKey65.Size = new System.Drawing.Size(84, 55);
            this.myKey65.TabIndex = 109;
            this.myKey65.Click += new System.EventHandler(this.myKey65_Click);
            // 
            // myKey53
            // 
            this.myKey53.command = "84";
            this.myKey53.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey53.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey53.DefDownColor = System.Drawing.Color.Blue;
            this.myKey53.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey53.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey53.DefFontColor = System.Drawing.Color.Black;
            this.myKey53.DefTitle = "T";
            this.myKey53.IsDouble = false;
            this.myKey53.KeyColIndex = 5;
            this.myKey53.KeyRowIndex = 4;
            this.myKey53.Location = new System.Drawing.Point(89, 304);
            this.myKey53.Name = "myKey53";
            this.myKey53.Size = new System.Drawing.Size(84, 55);
            this.myKey53.TabIndex = 108;
            // 
            // myKey54
            // 
            this.myKey54.command = "83";
            this.myKey54.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey54.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey54.DefDownColor = System.Drawing.Color.Blue;
            this.myKey54.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey54.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey54.DefFontColor = System.Drawing.Color.Black;
            this.myKey54.DefTitle = "S";
            this.myKey54.IsDouble = false;
            this.myKey54.KeyColIndex = 4;
            this.myKey54.KeyRowIndex = 4;
            this.myKey54.Location = new System.Drawing.Point(3, 304);
            this.myKey54.Name = "myKey54";
            this.myKey54.Size = new System.Drawing.Size(84, 55);
            this.myKey54.TabIndex = 107;
            // 
            // myKey55
            // 
            this.myKey55.command = "82";
            this.myKey55.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey55.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey55.DefDownColor = System.Drawing.Color.Blue;
            this.myKey55.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey55.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey55.DefFontColor = System.Drawing.Color.Black;
            this.myKey55.DefTitle = "R";
            this.myKey55.IsDouble = false;
            this.myKey55.KeyColIndex = 3;
            this.myKey55.KeyRowIndex = 4;
            this.myKey55.Location = new System.Drawing.Point(434, 243);
            this.myKey55.Name = "myKey55";
            this.myKey55.Size = new System.Drawing.Size(84, 55);
            this.myKey55.TabIndex = 106;
            // 
            // myKey56
            // 
            this.myKey56.command = "81";
            this.myKey56.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey56.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey56.DefDownColor = System.Drawing.Color.Blue;
            this.myKey56.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey56.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey56.DefFontColor = System.Drawing.Color.Black;
            this.myKey56.DefTitle = "Q";
            this.myKey56.IsDouble = false;
            this.myKey56.KeyColIndex = 2;
            this.myKey56.KeyRowIndex = 4;
            this.myKey56.Location = new System.Drawing.Point(348, 243);
            this.myKey56.Name = "myKey56";
            this.myKey56.Size = new System.Drawing.Size(84, 55);
            this.myKey56.TabIndex = 105;
            // 
            // myKey57
            // 
            this.myKey57.command = "80";
            this.myKey57.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey57.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey57.DefDownColor = System.Drawing.Color.Blue;
            this.myKey57.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey57.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey57.DefFontColor = System.Drawing.Color.Black;
            this.myKey57.DefTitle = "P";
            this.myKey57.IsDouble = false;
            this.myKey57.KeyColIndex = 1;
            this.myKey57.KeyRowIndex = 4;
            this.myKey57.Location = new System.Drawing.Point(262, 243);
            this.myKey57.Name = "myKey57";
            this.myKey57.Size = new System.Drawing.Size(84, 55);
            this.myKey57.TabIndex = 104;
            // 
            // myKey58
            // 
            this.myKey58.command = "79";
            this.myKey58.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey58.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey58.DefDownColor = System.Drawing.Color.Blue;
            this.myKey58.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey58.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey58.DefFontColor = System.Drawing.Color.Black;
            this.myKey58.DefTitle = "O";
            this.myKey58.IsDouble = false;
            this.myKey58.KeyColIndex = 0;
            this.myKey58.KeyRowIndex = 4;
            this.myKey58.Location = new System.Drawing.Point(176, 243);
            this.myKey58.Name = "myKey58";
            this.myKey58.Size = new System.Drawing.Size(84, 55);
            this.myKey58.TabIndex = 103;
            // 
            // myKey46
            // 
            this.myKey46.command = "78";
            this.myKey46.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey46.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey46.DefDownColor = System.Drawing.Color.Blue;
            this.myKey46.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey46.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey46.DefFontColor = System.Drawing.Color.Black;
            this.myKey46.DefTitle = "N";
            this.myKey46.IsDouble = false;
            this.myKey46.KeyColIndex = 5;
            this.myKey46.KeyRowIndex = 3;
            this.myKey46.Location = new System.Drawing.Point(89, 243);
            this.myKey46.Name = "myKey46";
            this.myKey46.Size = new System.Drawing.Size(84, 55);
            this.myKey46.TabIndex = 102;
            // 
            // myKey47
            // 
            this.myKey47.command = "77";
            this.myKey47.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey47.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey47.DefDownColor = System.Drawing.Color.Blue;
            this.myKey47.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey47.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey47.DefFontColor = System.Drawing.Color.Black;
            this.myKey47.DefTitle = "M";
            this.myKey47.IsDouble = false;
            this.myKey47.KeyColIndex = 4;
            this.myKey47.KeyRowIndex = 3;
            this.myKey47.Location = new System.Drawing.Point(3, 243);
            this.myKey47.Name = "myKey47";
            this.myKey47.Size = new System.Drawing.Size(84, 55);
            this.myKey47.TabIndex = 101;
            // 
            // myKey48
            // 
            this.myKey48.command = "76";
            this.myKey48.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey48.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey48.DefDownColor = System.Drawing.Color.Blue;
            this.myKey48.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey48.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey48.DefFontColor = System.Drawing.Color.Black;
            this.myKey48.DefTitle = "L";
            this.myKey48.IsDouble = false;
            this.myKey48.KeyColIndex = 3;
            this.myKey48.KeyRowIndex = 3;
            this.myKey48.Location = new System.Drawing.Point(434, 183);
            this.myKey48.Name = "myKey48";
            this.myKey48.Size = new System.Drawing.Size(84, 55);
            this.myKey48.TabIndex = 100;
            // 
            // myKey49
            // 
            this.myKey49.command = "75";
            this.myKey49.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey49.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey49.DefDownColor = System.Drawing.Color.Blue;
            this.myKey49.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey49.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey49.DefFontColor = System.Drawing.Color.Black;
            this.myKey49.DefTitle = "K";
            this.myKey49.IsDouble = false;
            this.myKey49.KeyColIndex = 2;
            this.myKey49.KeyRowIndex = 3;
            this.myKey49.Location = new System.Drawing.Point(348, 183);
            this.myKey49.Name = "myKey49";
            this.myKey49.Size = new System.Drawing.Size(84, 55);
            this.myKey49.TabIndex = 99;
            // 
            // myKey50
            // 
            this.myKey50.command = "74";
            this.myKey50.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey50.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey50.DefDownColor = System.Drawing.Color.Blue;
            this.myKey50.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey50.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey50.DefFontColor = System.Drawing.Color.Black;
            this.myKey50.DefTitle = "J";
            this.myKey50.IsDouble = false;
            this.myKey50.KeyColIndex = 1;
            this.myKey50.KeyRowIndex = 3;
            this.myKey50.Location = new System.Drawing.Point(262, 183);
            this.myKey50.Name = "myKey50";
            this.myKey50.Size = new System.Drawing.Size(84, 55);
            this.myKey50.TabIndex = 98;
            // 
            // myKey51
            // 
            this.myKey51.command = "73";
            this.myKey51.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey51.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey51.DefDownColor = System.Drawing.Color.Blue;
            this.myKey51.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey51.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey51.DefFontColor = System.Drawing.Color.Black;
            this.myKey51.DefTitle = "I";
            this.myKey51.IsDouble = false;
            this.myKey51.KeyColIndex = 0;
            this.myKey51.KeyRowIndex = 3;
            this.myKey51.Location = new System.Drawing.Point(176, 183);
            this.myKey51.Name = "myKey51";
            this.myKey51.Size = new System.Drawing.Size(84, 55);
            this.myKey51.TabIndex = 97;
            // 
            // myKey39
            // 
            this.myKey39.command = "72";
            this.myKey39.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey39.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey39.DefDownColor = System.Drawing.Color.Blue;
            this.myKey39.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey39.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey39.DefFontColor = System.Drawing.Color.Black;
            this.myKey39.DefTitle = "H";
            this.myKey39.IsDouble = false;
            this.myKey39.KeyColIndex = 5;
            this.myKey39.KeyRowIndex = 2;
            this.myKey39.Location = new System.Drawing.Point(89, 183);
            this.myKey39.Name = "myKey39";
            this.myKey39.Size = new System.Drawing.Size(84, 55);
            this.myKey39.TabIndex = 96;
            // 
            // myKey40
            // 
            this.myKey40.command = "71";
            this.myKey40.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey40.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey40.DefDownColor = System.Drawing.Color.Blue;
            this.myKey40.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey40.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey40.DefFontColor = System.Drawing.Color.Black;
            this.myKey40.DefTitle = "G";
            this.myKey40.IsDouble = false;
            this.myKey40.KeyColIndex = 4;
            this.myKey40.KeyRowIndex = 2;
            this.myKey40.Location = new System.Drawing.Point(3, 183);
            this.myKey40.Name = "myKey40";
            this.myKey40.Size = new System.Drawing.Size(84, 55);
            this.myKey40.TabIndex = 95;
            // 
            // myKey41
            // 
            this.myKey41.command = "70";
            this.myKey41.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey41.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey41.DefDownColor = System.Drawing.Color.Blue;
            this.myKey41.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey41.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey41.DefFontColor = System.Drawing.Color.Black;
            this.myKey41.DefTitle = "F";
            this.myKey41.IsDouble = false;
            this.myKey41.KeyColIndex = 3;
            this.myKey41.KeyRowIndex = 2;
            this.myKey41.Location = new System.Drawing.Point(434, 123);
            this.myKey41.Name = "myKey41";
            this.myKey41.Size = new System.Drawing.Size(84, 55);
            this.myKey41.TabIndex = 94;
            // 
            // myKey42
            // 
            this.myKey42.command = "69";
            this.myKey42.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey42.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey42.DefDownColor = System.Drawing.Color.Blue;
            this.myKey42.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey42.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey42.DefFontColor = System.Drawing.Color.Black;
            this.myKey42.DefTitle = "E";
            this.myKey42.IsDouble = false;
            this.myKey42.KeyColIndex = 2;
            this.myKey42.KeyRowIndex = 2;
            this.myKey42.Location = new System.Drawing.Point(348, 123);
            this.myKey42.Name = "myKey42";
            this.myKey42.Size = new System.Drawing.Size(84, 55);
            this.myKey42.TabIndex = 93;
            // 
            // myKey43
            // 
            this.myKey43.command = "68";
            this.myKey43.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey43.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey43.DefDownColor = System.Drawing.Color.Blue;
            this.myKey43.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey43.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey43.DefFontColor = System.Drawing.Color.Black;
            this.myKey43.DefTitle = "D";
            this.myKey43.IsDouble = false;
            this.myKey43.KeyColIndex = 1;
            this.myKey43.KeyRowIndex = 2;
            this.myKey43.Location = new System.Drawing.Point(262, 123);
            this.myKey43.Name = "myKey43";
            this.myKey43.Size = new System.Drawing.Size(84, 55);
            this.myKey43.TabIndex = 92;
            // 
            // myKey44
            // 
            this.myKey44.command = "67";
            this.myKey44.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey44.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey44.DefDownColor = System.Drawing.Color.Blue;
            this.myKey44.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey44.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey44.DefFontColor = System.Drawing.Color.Black;
            this.myKey44.DefTitle = "C";
            this.myKey44.IsDouble = false;
            this.myKey44.KeyColIndex = 0;
            this.myKey44.KeyRowIndex = 2;
            this.myKey44.Location = new System.Drawing.Point(176, 123);
            this.myKey44.Name = "myKey44";
            this.myKey44.Size = new System.Drawing.Size(84, 55);
            this.myKey44.TabIndex = 91;
            // 
            // myKey32
            // 
            this.myKey32.command = "66";
            this.myKey32.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey32.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey32.DefDownColor = System.Drawing.Color.Blue;
            this.myKey32.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey32.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey32.DefFontColor = System.Drawing.Color.Black;
            this.myKey32.DefTitle = "B";
            this.myKey32.IsDouble = false;
            this.myKey32.KeyColIndex = 5;
            this.myKey32.KeyRowIndex = 1;
            this.myKey32.Location = new System.Drawing.Point(89, 123);
            this.myKey32.Name = "myKey32";
            this.myKey32.Size = new System.Drawing.Size(84, 55);
            this.myKey32.TabIndex = 90;
            // 
            // myKey33
            // 
            this.myKey33.command = "65";
            this.myKey33.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey33.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey33.DefDownColor = System.Drawing.Color.Blue;
            this.myKey33.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey33.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey33.DefFontColor = System.Drawing.Color.Black;
            this.myKey33.DefTitle = "A";
            this.myKey33.IsDouble = false;
            this.myKey33.KeyColIndex = 4;
            this.myKey33.KeyRowIndex = 1;
            this.myKey33.Location = new System.Drawing.Point(3, 123);
            this.myKey33.Name = "myKey33";
            this.myKey33.Size = new System.Drawing.Size(84, 55);
            this.myKey33.TabIndex = 89;
            // 
            // myKey34
            // 
            this.myKey34.command = "48";
            this.myKey34.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey34.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey34.DefDownColor = System.Drawing.Color.Blue;
            this.myKey34.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey34.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey34.DefFontColor = System.Drawing.Color.Black;
            this.myKey34.DefTitle = "0";
            this.myKey34.IsDouble = false;
            this.myKey34.KeyColIndex = 3;
            this.myKey34.KeyRowIndex = 1;
            this.myKey34.Location = new System.Drawing.Point(348, 63);
            this.myKey34.Name = "myKey34";
            this.myKey34.Size = new System.Drawing.Size(84, 55);
            this.myKey34.TabIndex = 88;
            // 
            // myKey35
            // 
            this.myKey35.command = "57";
            this.myKey35.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey35.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey35.DefDownColor = System.Drawing.Color.Blue;
            this.myKey35.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey35.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey35.DefFontColor = System.Drawing.Color.Black;
            this.myKey35.DefTitle = "9";
            this.myKey35.IsDouble = false;
            this.myKey35.KeyColIndex = 2;
            this.myKey35.KeyRowIndex = 1;
            this.myKey35.Location = new System.Drawing.Point(262, 63);
            this.myKey35.Name = "myKey35";
            this.myKey35.Size = new System.Drawing.Size(84, 55);
            this.myKey35.TabIndex = 87;
            // 
            // myKey36
            // 
            this.myKey36.command = "56";
            this.myKey36.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey36.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey36.DefDownColor = System.Drawing.Color.Blue;
            this.myKey36.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey36.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey36.DefFontColor = System.Drawing.Color.Black;
            this.myKey36.DefTitle = "8";
            this.myKey36.IsDouble = false;
            this.myKey36.KeyColIndex = 1;
            this.myKey36.KeyRowIndex = 1;
            this.myKey36.Location = new System.Drawing.Point(176, 63);
            this.myKey36.Name = "myKey36";
            this.myKey36.Size = new System.Drawing.Size(84, 55);
            this.myKey36.TabIndex = 86;
            // 
            // myKey37
            // 
            this.myKey37.command = "55";
            this.myKey37.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey37.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey37.DefDownColor = System.Drawing.Color.Blue;
            this.myKey37.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey37.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey37.DefFontColor = System.Drawing.Color.Black;
            this.myKey37.DefTitle = "7";
            this.myKey37.IsDouble = false;
            this.myKey37.KeyColIndex = 0;
            this.myKey37.KeyRowIndex = 1;
            this.myKey37.Location = new System.Drawing.Point(89, 63);
            this.myKey37.Name = "myKey37";
            this.myKey37.Size = new System.Drawing.Size(84, 55);
            this.myKey37.TabIndex = 85;
            // 
            // myKey29
            // 
            this.myKey29.command = "54";
            this.myKey29.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey29.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey29.DefDownColor = System.Drawing.Color.Blue;
            this.myKey29.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey29.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey29.DefFontColor = System.Drawing.Color.Black;
            this.myKey29.DefTitle = "6";
            this.myKey29.IsDouble = false;
            this.myKey29.KeyColIndex = 5;
            this.myKey29.KeyRowIndex = 0;
            this.myKey29.Location = new System.Drawing.Point(3, 63);
            this.myKey29.Name = "myKey29";
            this.myKey29.Size = new System.Drawing.Size(84, 55);
            this.myKey29.TabIndex = 84;
            // 
            // myKey28
            // 
            this.myKey28.command = "53";
            this.myKey28.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey28.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey28.DefDownColor = System.Drawing.Color.Blue;
            this.myKey28.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey28.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey28.DefFontColor = System.Drawing.Color.Black;
            this.myKey28.DefTitle = "5";
            this.myKey28.IsDouble = false;
            this.myKey28.KeyColIndex = 4;
            this.myKey28.KeyRowIndex = 0;
            this.myKey28.Location = new System.Drawing.Point(348, 3);
            this.myKey28.Name = "myKey28";
            this.myKey28.Size = new System.Drawing.Size(84, 55);
            this.myKey28.TabIndex = 83;
            // 
            // myKey27
            // 
            this.myKey27.command = "52";
            this.myKey27.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey27.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey27.DefDownColor = System.Drawing.Color.Blue;
            this.myKey27.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey27.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey27.DefFontColor = System.Drawing.Color.Black;
            this.myKey27.DefTitle = "4";
            this.myKey27.IsDouble = false;
            this.myKey27.KeyColIndex = 3;
            this.myKey27.KeyRowIndex = 0;
            this.myKey27.Location = new System.Drawing.Point(262, 3);
            this.myKey27.Name = "myKey27";
            this.myKey27.Size = new System.Drawing.Size(84, 55);
            this.myKey27.TabIndex = 82;
            // 
            // myKey26
            // 
            this.myKey26.command = "51";
            this.myKey26.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey26.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey26.DefDownColor = System.Drawing.Color.Blue;
            this.myKey26.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey26.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey26.DefFontColor = System.Drawing.Color.Black;
            this.myKey26.DefTitle = "3";
            this.myKey26.IsDouble = false;
            this.myKey26.KeyColIndex = 2;
            this.myKey26.KeyRowIndex = 0;
            this.myKey26.Location = new System.Drawing.Point(176, 3);
            this.myKey26.Name = "myKey26";
            this.myKey26.Size = new System.Drawing.Size(84, 55);
            this.myKey26.TabIndex = 81;
            // 
            // myKey25
            // 
            this.myKey25.command = "50";
            this.myKey25.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey25.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey25.DefDownColor = System.Drawing.Color.Blue;
            this.myKey25.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey25.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey25.DefFontColor = System.Drawing.Color.Black;
            this.myKey25.DefTitle = "2";
            this.myKey25.IsDouble = false;
            this.myKey25.KeyColIndex = 1;
            this.myKey25.KeyRowIndex = 0;
            this.myKey25.Location = new System.Drawing.Point(89, 3);
            this.myKey25.Name = "myKey25";
            this.myKey25.Size = new System.Drawing.Size(84, 55);
            this.myKey25.TabIndex = 80;
            // 
            // myKey20
            // 
            this.myKey20.command = "49";
            this.myKey20.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey20.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.myKey20.DefDownColor = System.Drawing.Color.Blue;
            this.myKey20.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.myKey20.DefFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.myKey20.DefFontColor = System.Drawing.Color.Black;
            this.myKey20.DefTitle = "1";
            this.myKey20.IsDouble = false;
            this.myKey20.KeyColIndex = 0;
            this.myKey20.KeyRowIndex = 0;
            this.myKey20.Location = new System.Drawing.Point(3, 3);
            this.myKey20.Name = "myKey20";
            this.myKey20.Size = new System.Drawing.Size(84, 55);
            this.myKey20.TabIndex = 79;
            // 
            // Keyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myKey30);
            this.Controls.Add(this.myKey45);
            this.Controls.Add(this.myKey59);
            this.Controls.Add(this.keyLess);
            this.Controls.Add(this.myKey67);
            this.Controls.Add(this.myKey68);
            this.Controls.Add(this.myKey69);
            this.Controls.Add(this.myKey70);
            this.Controls.Add(this.myKey71);
            this.Controls.Add(this.myKey72);
            this.Controls.Add(this.myKey60);
            this.Controls.Add(this.myKey62);
            this.Controls.Add(this.myKey64);
            this.Controls.Add(this.myKey65);
            this.Controls.Add(this.myKey53);
            this.Controls.Add(this.myKey54);
            this.Controls.Add(this.myKey55);
            this.Controls.Add(this.myKey56);
            this.Controls.Add(this.myKey57);
            this.Controls.Add(this.myKey58);
            this.Controls.Add(this.myKey46);
            this.Controls.Add(this.myKey47);
            this.Controls.Add(this.myKey48);
            this.Controls.Add(this.myKey49);
            this.Controls.Add(this.myKey50);
            this.Controls.Add(this.myKey51);
            this.Controls.Add(this.myKey39);
            this.Controls.Add(this.myKey40);
            this.Controls.Add(this.myKey41);
            this.Controls.Add(this.myKey42);
            this.Controls.Add(this.myKey43);
            this.Controls.Add(this.myKey44);
            this.Controls.Add(this.myKey32);
            this.Controls.Add(this.myKey33);
            this.Controls.Add(this.myKey34);
            this.Controls.Add(this.myKey35);
            this.Controls.Add(this.myKey36);
            this.Controls.Add(this.myKey37);
            this.Controls.Add(this.myKey29);
            this.Controls.Add(this.myKey28);
            this.Controls.Add(this.myKey27);
            this.Controls.Add(this.myKey26);
            this.Controls.Add(this.myKey25);
            this.Controls.Add(this.myKey20);
            this.Name = "Keyboard";
            this.Size = new System.Drawing.Size(538, 559);
            this.ResumeLayout(false);
        }

        private BaseTools.Controls.MyKey myKey30;
        private BaseTools.Controls.MyKey myKey45;
        private BaseTools.Controls.MyKey myKey59;
        private BaseTools.Controls.MyKey keyLess;
        private BaseTools.Controls.MyKey myKey67;
        private BaseTools.Controls.MyKey myKey68;
        private BaseTools.Controls.MyKey myKey69;
        private BaseTools.Controls.MyKey myKey70;
        private BaseTools.Controls.MyKey myKey71;
        private BaseTools.Controls.MyKey myKey72;
        private BaseTools.Controls.MyKey myKey60;
        private BaseTools.Controls.MyKey myKey62;
        private BaseTools.Controls.MyKey myKey64;
        private BaseTools.Controls.MyKey myKey65;
        private BaseTools.Controls.MyKey myKey53;
        private BaseTools.Controls.MyKey myKey54;
        private BaseTools.Controls.MyKey myKey55;
        private BaseTools.Controls.MyKey myKey56;
        private BaseTools.Controls.MyKey myKey57;
        private BaseTools.Controls.MyKey myKey58;
        private BaseTools.Controls.MyKey myKey46;
        private BaseTools.Controls.MyKey myKey47;
        private BaseTools.Controls.MyKey myKey48;
        private BaseTools.Controls.MyKey myKey49;
        private BaseTools.Controls.MyKey myKey50;
        private BaseTools.Controls.MyKey myKey51;
        private BaseTools.Controls.MyKey myKey39;
        private BaseTools.Controls.MyKey myKey40;
        private BaseTools.Controls.MyKey myKey41;
        private BaseTools.Controls.MyKey myKey42;
        private BaseTools.Controls.MyKey myKey43;
        private BaseTools.Controls.MyKey myKey44;
        private BaseTools.Controls.MyKey myKey32;
        private BaseTools.Controls.MyKey myKey33;
        private BaseTools.Controls.MyKey myKey34;
        private BaseTools.Controls.MyKey myKey35;
        private BaseTools.Controls.MyKey myKey36;
        private BaseTools.Controls.MyKey myKey37;
        private BaseTools.Controls.MyKey myKey29;
        private BaseTools.Controls.MyKey myKey28;
        private BaseTools.Controls.MyKey myKey27;
        private BaseTools.Controls.MyKey myKey26;
        private BaseTools.Controls.MyKey myKey25;
        private BaseTools.Controls.MyKey myKey20;
    }
}
