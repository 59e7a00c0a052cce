/*
 * Shows a small wait dialog with an info line. When built with callbacks, on Load it runs Loading
 * on a thread-pool thread, then uses Invoke to call Ending(true) on the UI thread. The run flag is
 * cleared on the base form's CloseEvent and skips any stage not yet started, but it does not
 * interrupt a Loading call already running.
 */
namespace BaseForm
{
    using System;
    using System.Windows.Forms;

    public class WaitForm : BaseFormClass
    {
        private System.ComponentModel.IContainer components = null;
        private AsyncDelegate aDelegate;
        private PictureBox WaittingBox;
        private Label labInfo;
        private bool run = true;
        /// <summary>
        /// True only for the callback constructor; the info-only form never starts background work.
        /// </summary>
        private bool use = false;
        private Action<object> Loading;
        private Action<bool> Ending;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.WaittingBox = new System.Windows.Forms.PictureBox();
            this.labInfo = new System.Windows.Forms.Label();
            this._MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WaittingBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.labInfo);
            this._MainPanel.Controls.Add(this.WaittingBox);
            this._MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._MainPanel.Size = new System.Drawing.Size(290, 130);
            // 
            // WaittingBox
            // 
            this.WaittingBox.Image = global::FormMoudle.Properties.Resources.ajax_loader;
            this.WaittingBox.Location = new System.Drawing.Point(119, 39);
            this.WaittingBox.Name = "WaittingBox";
            this.WaittingBox.Size = new System.Drawing.Size(50, 50);
            this.WaittingBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.WaittingBox.TabIndex = 0;
            this.WaittingBox.TabStop = false;
            // 
            // labInfo
            // 
            this.labInfo.Location = new System.Drawing.Point(3, 110);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(282, 18);
            this.labInfo.TabIndex = 1;
            this.labInfo.Text = "   ";
            this.labInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 185);
            this.Name = "WaitForm";
            this.Text = "请稍等";
            this.TIcon = global::FormMoudle.Properties.Resources.capiuccio_cup_copy;
            this.Load += new System.EventHandler(this.WaitForm_Load);
            this._MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WaittingBox)).EndInit();
            this.ResumeLayout(false);

        }

        public WaitForm(string info, Action<object> loding, Action<bool> ending)
        {
            InitializeComponent();
            this.CloseEvent += new EventHandler(WaitForm_CloseEvent);
            labInfo.Text = info;
            Loading = loding;
            Ending = ending;
            use = true;
        }

        public WaitForm(string info)
        {
            InitializeComponent();
            this.CloseEvent += new EventHandler(WaitForm_CloseEvent);
            labInfo.Text = info;
            use = false;
        }

        private void WaitForm_CloseEvent(object sender, EventArgs e)
        {
            try
            {
                run = false;
            }
            catch { }
            // The form is only hidden here, not closed or disposed.
            this.Hide();
        }

        private void WaitForm_Load(object sender, EventArgs e)
        {
            if (use)
            {
                // Processes pending window messages before the background work starts.
                Application.DoEvents();
                BeginLoading();
            }
        }

        #region 开始异步加载数据
        //开始异步加载数据
        public void BeginLoading()
        {
            //建立委托
            aDelegate = new AsyncDelegate(LoadData);
            //回调函数接受该方法引用
            AsyncCallback callback = new AsyncCallback(EndLoading);
            //IAsynResult-异步接口
            aDelegate.BeginInvoke(callback, null);
        }
        #endregion

        //要处理的逻辑
        private void LoadData()
        {
            if (run)
            {
                Loading(null);
            }
            //加载完所有数据
        }

        #region 关闭异步加载显示
        //关闭异步加载显示
        private void EndLoading(IAsyncResult ar)
        {
            //需要该方法的返回值，可以调用EndInvoke
            try
            {
                aDelegate.EndInvoke(ar);
            }
            catch { }
            //在UI显示主窗体
            if (run)
            {
                try
                {
                    // Invoke moves the call to the UI thread so Ending runs there. Exceptions it
                    // rethrows, including any from Ending, are swallowed.
                    this.Invoke(new AsyncDelegate(showMainForm), null);
                }
                catch { }
            }
        }

        private void showMainForm()
        {
            if (run)
            {
                Ending(true);
            }
        }
        #endregion

        private delegate void AsyncDelegate();
    }
}
