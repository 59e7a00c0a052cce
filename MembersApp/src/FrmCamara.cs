/*
 * Shows a live camera preview beside a photo box and lets the user take a picture, which the
 * caller reads from NewImage. The Shown handler starts the camera on panel P_Cm. Each press of 拍照
 * grabs a bitmap file, converts it to JPEG, loads that into newImage and shows it in pictureBox1,
 * replacing any earlier photo. 确定 and 放弃 both drop the camera reference and close the form, but
 * only 确定 with a photo taken sets DialogResult.OK, so callers should check for OK before reading
 * NewImage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using BaseForm;
using HotelControls;
using System.Windows.Forms;
using System.IO;

namespace MembersApp
{
    /// <summary>
    /// 照相机
    /// </summary>
    public class FrmCamara : BaseFormClass
    {
        private IContainer components = null;
        /// <summary>
        /// 摄象头控件
        /// </summary>
        private Camara cmr = null;
        private System.Drawing.Image img = null;
        /// <summary>
        /// 照片
        /// </summary>
        public System.Drawing.Image Img
        {
            get { return img; }
        }

        /// <summary>
        /// Null until a take succeeds; 确定 uses this to decide whether to report OK.
        /// </summary>
        private System.Drawing.Image newImage = null;

        /// <summary>
        /// 照片
        /// </summary>
        public System.Drawing.Image NewImage
        {
            get { return newImage; }
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel P_Cm;
        private System.Windows.Forms.Panel panel1;
        private HotelControls.HLine hLine1;
        private HotelControls.HButton hButton3;
        private HotelControls.HButton hButton2;
        private HotelControls.HButton hButton1;

        /// <summary>
        /// 照相机
        /// </summary>
        public FrmCamara()
        {
            InitializeComponent();
            // The base form's CloseEvent is routed to a plain Close, which leaves DialogResult
            // unset.
            this.CloseEvent += new EventHandler(FrmCamara_CloseEvent);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The preview panel and the result box are both 192 by 256, so the taken photo appears at
        /// the same size as the preview beside it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.P_Cm = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hLine1 = new HotelControls.HLine();
            this.hButton3 = new HotelControls.HButton();
            this.hButton2 = new HotelControls.HButton();
            this.hButton1 = new HotelControls.HButton();
            this._MainPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // _MainPanel
            this._MainPanel.Controls.Add(this.panel2);
            this._MainPanel.Controls.Add(this.panel1);
            this._MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._MainPanel.Size = new System.Drawing.Size(491, 347);
            // panel2
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.P_Cm);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(489, 275);
            this.panel2.TabIndex = 7;
            // pictureBox1
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(269, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(192, 256);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // P_Cm
            this.P_Cm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P_Cm.Location = new System.Drawing.Point(28, 10);
            this.P_Cm.Name = "P_Cm";
            this.P_Cm.Size = new System.Drawing.Size(192, 256);
            this.P_Cm.TabIndex = 0;
            // panel1
            this.panel1.Controls.Add(this.hLine1);
            this.panel1.Controls.Add(this.hButton3);
            this.panel1.Controls.Add(this.hButton2);
            this.panel1.Controls.Add(this.hButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 275);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(489, 70);
            this.panel1.TabIndex = 6;
            // hLine1
            this.hLine1.BackColor = System.Drawing.Color.Green;
            this.hLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.hLine1.LineColor = System.Drawing.Color.Black;
            this.hLine1.Location = new System.Drawing.Point(0, 0);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(489, 1);
            this.hLine1.TabIndex = 1;
            this.hLine1.Text = "hLine1";
            // hButton3
            this.hButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton3.Icon = MembersApp.Properties.Resources.close;
            this.hButton3.Location = new System.Drawing.Point(328, 7);
            this.hButton3.Menu_Show = null;
            this.hButton3.Name = "hButton3";
            this.hButton3.ShowDown = false;
            this.hButton3.Size = new System.Drawing.Size(133, 53);
            this.hButton3.TabIndex = 2;
            this.hButton3.Text = "放弃";
            this.hButton3.Click += new System.EventHandler(this.hButton3_Click);
            // hButton2
            this.hButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton2.Icon = MembersApp.Properties.Resources.sure;
            this.hButton2.Location = new System.Drawing.Point(179, 7);
            this.hButton2.Menu_Show = null;
            this.hButton2.Name = "hButton2";
            this.hButton2.ShowDown = false;
            this.hButton2.Size = new System.Drawing.Size(133, 53);
            this.hButton2.TabIndex = 1;
            this.hButton2.Text = "确定";
            this.hButton2.Click += new System.EventHandler(this.hButton2_Click);
            // hButton1
            this.hButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton1.Icon = MembersApp.Properties.Resources.webcamreceive;
            this.hButton1.Location = new System.Drawing.Point(28, 7);
            this.hButton1.Menu_Show = null;
            this.hButton1.Name = "hButton1";
            this.hButton1.ShowDown = false;
            this.hButton1.Size = new System.Drawing.Size(133, 53);
            this.hButton1.TabIndex = 0;
            this.hButton1.Text = "拍照";
            this.hButton1.Click += new System.EventHandler(this.hButton1_Click);
            // FrmCamara
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 402);
            this.Name = "FrmCamara";
            this.Text = "拍照";
            this.TIcon = MembersApp.Properties.Resources.webcamreceive;
            this.Shown += new System.EventHandler(this.FrmCamara_Shown);
            this._MainPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region 业务处理
        private void FrmCamara_CloseEvent(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


        /// <summary>
        /// 放弃 sets no DialogResult, so the caller does not get OK from this button even after a
        /// photo has been taken.
        /// </summary>
        private void hButton3_Click(object sender, EventArgs e)
        {
            cmr = null;
            this.Close();
            this.Dispose();
        }

        private void FrmCamara_Shown(object sender, EventArgs e)
        {
            // The camera draws into P_Cm's window handle at the panel's size, so it is started in
            // Shown, once the panel is on screen.
            cmr = new Camara(P_Cm.Handle, 0, 0, P_Cm.Width, P_Cm.Height);
            cmr.Start();


        }

        private void hButton2_Click(object sender, EventArgs e)
        {
            // OK is returned only once a photo has been taken; otherwise the caller gets no OK.
            if (newImage != null)
            {
                this.DialogResult = DialogResult.OK;
            }

            cmr = null;
            this.Close();
            this.Dispose();

        }

        /// <summary>
        /// Each press takes a new photo through the camera started in Shown, then replaces newImage
        /// and the picture box.
        /// </summary>
        private void hButton1_Click(object sender, EventArgs e)
        {
                try
                {
            // Files from an earlier take are removed first, so a leftover photo can never be
            // loaded as this one.
            if (File.Exists(@"\MBPhoto.bmp"))
                File.Delete(@"\MBPhoto.bmp");

            if (File.Exists(@"\MBPhoto.jpg"))
                File.Delete(@"\MBPhoto.jpg");



                // These paths begin with a backslash, so they sit at the root of the current drive
                // rather than in the working folder.
                cmr.GrabImage(@"\MBPhoto.bmp");
       

                    // The JPEG written here, not the BMP, is the file loaded below.
                    imgConvert.BMPToJPG(@"\MBPhoto.bmp", @"\MBPhoto.jpg");

                    FileStream fs = File.OpenRead(@"\MBPhoto.jpg"); //OpenRead
                    // p and inImg name the same bitmap, which is read from the open stream.
                    Bitmap p = new Bitmap(fs);
                    Bitmap inImg = p;

                    // The thumbnail is a separate image at full size, so the file stream can be
                    // closed after it.
                    newImage = inImg.GetThumbnailImage(p.Width, p.Height, null, System.IntPtr.Zero);

                    using (Graphics g = Graphics.FromImage(newImage))
                    {
                        g.DrawImage(newImage, 0, 0,  newImage.Width, newImage.Height);
                    }

                    fs.Close();

                    this.pictureBox1.Image = newImage;

                }
                catch (Exception ex)
                {
                    // If removing, grabbing, conversion or loading fails, newImage keeps any
                    // earlier photo.
                    HotelMessageBox.Show("打开文件出错：" + Environment.NewLine + ex.Message);

                }
         

        }
    }
}
