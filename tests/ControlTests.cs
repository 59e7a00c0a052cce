using System;
using System.Windows.Forms;
using BaseForm;
using HotelControls;
using SomeControls;
using Xunit;

namespace Tests
{
    public class ControlTests
    {
        class NumberBox : HTextBox
        {
            public bool Refuses(char c)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        [Fact]
        public void HTextBox_NumberModeRefusesLettersAndValuesOverMax()
        {
            NumberBox box = new NumberBox();
            box.TextBoxType = HTextBox.TextBoxClassType.数字型;
            box.Max = 100;
            Assert.True(box.Refuses('a'));
            Assert.True(box.Refuses('-'));
            box.CanNegative = true;
            Assert.False(box.Refuses('-'));
            Assert.True(box.Refuses('.'));
            Assert.False(box.Refuses('5'));
            box.Text = "12";
            box.SelectionStart = 2;
            Assert.True(box.Refuses('-'));
            Assert.True(box.Refuses('3'));
            Assert.False(box.Refuses('.'));
            Assert.Equal(12d, box.TextValue);
            box.TextBoxType = HTextBox.TextBoxClassType.文本型;
            box.MaxLength = 3;
            Assert.True(box.Refuses('房'));
            Assert.False(box.Refuses('a'));
        }

        [Fact]
        public void HComboBox_DisableModShowsTheSelectionReadOnly()
        {
            HComboBox cb = new HComboBox();
            cb.Combo.Items.Add("单人间");
            cb.Combo.SelectedIndex = 0;
            cb.Moudle = CombboBoxMod.DisableMod;
            Assert.False(cb.Combo.Visible);
            Assert.Equal("单人间", cb.TBox.Text);
            Assert.True(cb.TBox.ReadOnly);
        }

        [Fact]
        public void HRoom_KeepsGuestDataOnlyWhileOccupied()
        {
            HRoom room = new HRoom("8101");
            room.GuestNam = "张三";
            Assert.True(string.IsNullOrEmpty(room.GuestNam));
            room.A_RStat = RoomEnum.RoomState.OC;
            room.GuestNam = "张三";
            room.ReNam = "李四";
            Assert.Equal("张三", room.GuestNam);
            Assert.True(string.IsNullOrEmpty(room.ReNam));
            room.A_RStat = RoomEnum.RoomState.VD;
            Assert.True(string.IsNullOrEmpty(room.GuestNam));
            room.A_RStat = RoomEnum.RoomState.RE;
            room.ReNam = "李四";
            Assert.Equal("李四", room.ReNam);
        }

        [Fact]
        public void MyCheckBox_ClickTogglesTheValue()
        {
            MyCheckBox chk = new MyCheckBox();
            bool before = chk.Checked;
            chk.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(chk, new object[] { EventArgs.Empty });
            Assert.NotEqual(before, chk.Checked);
        }

        class ClosingForm : BaseFormClass
        {
            public bool Closed;
            public ClosingForm() { CloseEvent += delegate { Closed = true; }; }
        }

        [Fact]
        public void BaseFormClass_CloseButtonRaisesCloseEvent()
        {
            ClosingForm f = new ClosingForm();
            f.CloseButton.PerformClick();
            Assert.True(f.Closed);
        }

        [Fact]
        public void HotelMessageBox_ButtonsGiveTheirResults()
        {
            HotelMessageBox box = new HotelMessageBox("确定删除?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            box.Show();
            ((IButtonControl)box.Controls.Find("btnNo", true)[0]).PerformClick();
            Assert.Equal(DialogResult.No, box.DialogResult);
            box.Close();
            box = new HotelMessageBox("确定删除?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            box.Show();
            ((IButtonControl)box.Controls.Find("btnYesOrOK", true)[0]).PerformClick();
            Assert.Equal(DialogResult.Yes, box.DialogResult);
            box.Close();
        }

        [Fact]
        public void DrawnButtons_GiveTheirFormTheirDialogResult()
        {
            Form f = new Form();
            f.Show();
            foreach (Control b in new Control[] { new HButton(), new HFlatButton(), new HNoBotButton(), new MyToolBarButton(), new BaseFormButton() })
            {
                f.Controls.Add(b);
                f.DialogResult = DialogResult.None;
                ((IButtonControl)b).DialogResult = DialogResult.OK;
                ((IButtonControl)b).PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            f.Close();
        }
    }
}
