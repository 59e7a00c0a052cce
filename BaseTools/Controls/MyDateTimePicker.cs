using System;
using System.Windows.Forms;

namespace BaseTools.Controls
{
    /// <summary>
    /// 日期框:Value可设为DateTime.MinValue表示无日期,此时显示为空
    /// </summary>
    public class MyDateTimePicker : DateTimePicker
    {
        private bool empty;
        private DateTimePickerFormat format;

        /// <summary>
        /// 日期,无日期时为DateTime.MinValue
        /// </summary>
        public new DateTime Value
        {
            get { return empty ? DateTime.MinValue : base.Value; }
            set
            {
                if (value < MinDate)
                {
                    if (empty)
                        return;
                    format = Format;
                    Format = DateTimePickerFormat.Custom;
                    CustomFormat = " ";
                    empty = true;
                    base.OnValueChanged(EventArgs.Empty);
                }
                else if (empty && base.Value == value)
                {
                    Fill();
                    base.OnValueChanged(EventArgs.Empty);
                }
                else
                {
                    Fill();
                    base.Value = value;
                }
            }
        }

        /// <summary>
        /// 空白时用户选了日期:恢复显示
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            Fill();
            base.OnValueChanged(e);
        }

        protected override void OnCloseUp(EventArgs e)
        {
            if (empty)
            {
                Fill();
                base.OnValueChanged(e);
            }
            base.OnCloseUp(e);
        }

        private void Fill()
        {
            if (!empty)
                return;
            empty = false;
            Format = format;
        }
    }
}
