using System;
using System.Drawing;
using System.Windows.Forms;
using BaseTools.Controls;
using Xunit;

namespace Tests
{
    public class BaseToolsControlsTests
    {
        /// <summary>
        /// OnKeyPress is protected; a key counts as refused when the box marks it Handled.
        /// </summary>
        class NumberBox : NumberTextBox
        {
            public bool Refuses(char c)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        /// <summary>
        /// Press raises the key's click as the screen would.
        /// </summary>
        class Key : MyKey
        {
            public Key(string code) { command = code; }
            public void Press() { OnClick(EventArgs.Empty); }
        }

        [Fact]
        public void BtnTextBox_SelectValueSelectsTheItemWithThatValue()
        {
            BtnTextBox box = new BtnTextBox();
            box.IsList = true;
            box.Items.Add(new ListInfo("人民币", "RMB"));
            box.Items.Add(new ListInfo("美元", "USD"));
            box.SelectValue = "USD";
            Assert.Equal(1, box.SelectIndex);
            Assert.Equal("美元", box.SelectText);
            Assert.Equal("美元", box.Text);
            box.SelectValue = "EUR";
            Assert.Equal(-1, box.SelectIndex);
            Assert.Equal("", box.SelectValue);
            Assert.Equal("", box.Text);
        }

        [Fact]
        public void NumberTextBox_RefusesLettersAndExtraDecimals()
        {
            NumberBox box = new NumberBox();
            // At most two digits are allowed after the point.
            box.point_cout = 2;
            Assert.True(box.Refuses('a'));
            Assert.False(box.Refuses('5'));
            Assert.False(box.Refuses('\b'));
            box.Text = "12.34";
            box.SelectionStart = 5;
            // "12.34" already holds two decimals and a point, so with the caret at the end both
            // another digit and another point are refused.
            Assert.True(box.Refuses('5'));
            Assert.True(box.Refuses('.'));
            box.Select(4, 1);
            // Replacing the selected last digit keeps two decimals, so it is allowed.
            Assert.False(box.Refuses('9'));
            box.Text = "12";
            box.SelectionStart = 2;
            Assert.False(box.Refuses('.'));
            box.point_cout = 0;
            // With no decimals allowed, the point itself is refused.
            Assert.True(box.Refuses('.'));
        }

        [Fact]
        public void MyTextBox_HintIsNotText()
        {
            MyTextBox box = new MyTextBox();
            Color fore = box.ForeColor;
            box.DefText = "房号";
            box.IfTip = true;
            Assert.Equal(Color.Gray, box.ForeColor);
            // The hint is only drawn in gray; Text and Value stay empty.
            Assert.Equal("", box.Text);
            Assert.Equal("", box.Value);
            box.Text = "8101";
            Assert.Equal(fore, box.ForeColor);
            Assert.Equal("8101", box.Value);
            box.Text = "";
            Assert.Equal(Color.Gray, box.ForeColor);
            Assert.Equal("", box.Text);
        }

        [Fact]
        public void MyDateTimePicker_KeepsMinValueAsNoDate()
        {
            MyDateTimePicker picker = new MyDateTimePicker();
            // A plain DateTimePicker throws for values before its MinDate; here MinValue is
            // accepted and read back as "no date".
            picker.Value = DateTime.MinValue;
            Assert.Equal(DateTime.MinValue, picker.Value);
            DateTime day = new DateTime(2014, 2, 11);
            picker.Value = day;
            Assert.Equal(day, picker.Value);
            picker.Value = DateTime.MinValue;
            Assert.Equal(DateTime.MinValue, picker.Value);
        }

        [Fact]
        public void MyKey_SendsItsKeyToTheFocusedTextBox()
        {
            using (Form form = new Form())
            {
                TextBox text = new TextBox();
                // The codes are decimal character codes: 65 types "a" in lower case, 49 types "1",
                // 8 deletes one character, and 59 only raises its Click.
                Key a = new Key("65"), one = new Key("49"), back = new Key("8"), esc = new Key("59");
                form.Controls.AddRange(new Control[] { text, a, one, back, esc });
                bool clicked = false;
                esc.Click += delegate { clicked = true; };
                form.Show();
                text.Focus();
                a.Press();
                one.Press();
                one.Press();
                back.Press();
                esc.Press();
                // The keys give a, 1, 1, then backspace removes one "1", leaving "a1".
                Assert.Equal("a1", text.Text);
                Assert.True(clicked);
                // Pressing keys must not move the focus away from the text box.
                Assert.Same(text, form.ActiveControl);
            }
        }
    }
}
