using System;
using System.Drawing;
using System.Windows.Forms;
using BaseTools.Controls;
using BaseTools.UI;
using Utils;

namespace AccountModule
{
    /// <summary>
    /// 定价:输入新单价
    /// </summary>
    public class frmDefPrice : FormBase
    {
        private NumberTextBox txtPrice;

        /// <summary>
        /// 新单价
        /// </summary>
        public decimal Price { get; private set; }

        public frmDefPrice(decimal price)
        {
            this.Text = "定价";
            this.ClientSize = new Size(260, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            Label label = new Label { Text = "单价：", Location = new Point(20, 15), AutoSize = true };
            txtPrice = new NumberTextBox { Name = "txtPrice", point_cout = 2, Location = new Point(80, 12), Width = 150, Text = price.ToString("f2") };
            this.Controls.Add(label);
            this.Controls.Add(txtPrice);
            AddOkCancel(delegate
            {
                Price = ParamUtil.ToDecimal(txtPrice.Text);
                this.DialogResult = DialogResult.OK;
            });
        }
    }
}
