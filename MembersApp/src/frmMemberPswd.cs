/*
 * A password dialog that sets, changes or checks a member password, depending on the operation
 * type given to the constructor. InitFrm shows or hides the original-password field and relabels
 * the prompts for that type. hButton1_Click validates the entries and sets DialogResult.OK only
 * when every check passes. For Add and Edt it also stores the new password, which callers read
 * through DestinationPassword. Cancel and the close event set Abort, and the Enter key steps
 * through the fields before confirming.
 */
using System.Windows.Forms;
using BaseForm;

namespace MembersApp
{
    public partial class FrmMemberPswd : BaseFormClass
    {
        /// <summary>
        /// Stays null unless an Add or Edt confirmation succeeds, because the View branch never
        /// assigns it.
        /// </summary>
        public string DestinationPassword
        {
            get { return _DesPswd; }
        }
        private PubEnumForMember.OperaterTyp _OT;
        private string _SourcePswd;
        private string _DesPswd ;

        /// <summary>
        /// Only Edt shows the original-password field; Add and View both ask for the password
        /// twice. Any other type leaves the designer's labels unchanged.
        /// </summary>
        private void InitFrm()
        {
            switch (_OT)
            {
                case PubEnumForMember.OperaterTyp.Add:
                    Text = "设置密码！";
                    label1.Visible = txtSpswd.Visible = false;
                    txtSpswd.Focus();
                    label2.Text = "请输入您的密码";
                    label3.Text = "请确认您的密码";
                    break;
                case PubEnumForMember.OperaterTyp.Edt:
                    Text = "修改密码！";
                    label1.Visible = txtSpswd.Visible = true;
                    txtOPswd1.Focus();
                    label2.Text = "请输入新的密码";
                    label3.Text = "请确认新的密码";
                    break;
                case PubEnumForMember.OperaterTyp.View:
                    Text = "请输入密码";
                    label1.Visible = txtSpswd.Visible = false;
                    txtSpswd.Focus();
                    label2.Text = "请输入您的密码";
                    label3.Text = "请确认您的密码";
                    break;
            }
        }

        
        /// <summary>
        /// InitFrm must come after InitializeComponent because it reads and changes the created
        /// controls.
        /// </summary>
        public FrmMemberPswd(PubEnumForMember.OperaterTyp ot, string sourcePswd)
        {
            InitializeComponent();
            CloseEvent += FrmMemberPswd_CloseEvent;
            _OT = ot;
            _SourcePswd = sourcePswd;
            InitFrm();
        }

        void FrmMemberPswd_CloseEvent(object sender, System.EventArgs e)
        {
            // Abort lets the caller tell a closed or cancelled dialog apart from a confirmed one.
            base.DialogResult = DialogResult.Abort;
            Close();
        }

        private void label2_Click(object sender, System.EventArgs e)
        {

        }

        private void hButton2_Click(object sender, System.EventArgs e)
        {
            base.DialogResult = DialogResult.Abort;
            Close();
        }

        private void hButton1_Click(object sender, System.EventArgs e)
        {
            //修改旧密码--- 编辑新密码--- -- 取消
            if (_OT == PubEnumForMember.OperaterTyp.Edt)
            {
                // In Edt the trimmed original entry must equal the stored password, or the method
                // returns before the new-password checks run.
                if (txtSpswd.Text.Trim() != _SourcePswd)
                {
                    HotelMessageBox.Show("输入的原始密码不对");
                    txtSpswd.Enabled = true;
                    txtSpswd.Text = "";
                    txtSpswd.Focus();
                    return;
                }
            }
            // The checks run in order: empty first box, then empty second box, then a trimmed
            // mismatch. For example "abc " and "abc" count as equal, and "abc" is stored.
            if (_OT == PubEnumForMember.OperaterTyp.Edt || _OT == PubEnumForMember.OperaterTyp.Add)
            {
                if (string.IsNullOrEmpty(txtOPswd1.Text))
                {
                    HotelMessageBox.Show("请输入新密码");
                    txtOPswd1.Focus();
                }

                else if (string.IsNullOrEmpty(txtOPswd2.Text))
                {
                    HotelMessageBox.Show("请重复一次密码");
                    txtOPswd2.Focus();
                }

                else if (txtOPswd2.Text.Trim() != txtOPswd1.Text.Trim())
                {
                    HotelMessageBox.Show("两次输入的密码不一致");
                    txtOPswd2.Focus();
                    txtOPswd2.Text = "";
                }
                else
                {
                    _DesPswd = txtOPswd1.Text.Trim();
                    // On a modal form, setting DialogResult closes it, so the caller regains
                    // control here.
                    DialogResult = DialogResult.OK;
                }
            }
            else if (_OT == PubEnumForMember.OperaterTyp.View)
            {
                // View runs the same three checks. It then compares the untrimmed first entry with
                // the stored password and clears both boxes if they differ.
                if (string.IsNullOrEmpty(txtOPswd1.Text))
                {
                    HotelMessageBox.Show("请输入您密码");
                    txtOPswd1.Focus();
                }

                else if (string.IsNullOrEmpty(txtOPswd2.Text))
                {
                    HotelMessageBox.Show("请重复一次密码");
                    txtOPswd2.Focus();
                }

                else if (txtOPswd2.Text.Trim() != txtOPswd1.Text.Trim())
                {
                    HotelMessageBox.Show("两次输入的密码不一致");
                    txtOPswd2.Focus();
                    txtOPswd2.Text = "";
                }
                else if (txtOPswd1.Text != _SourcePswd)
                {
                    HotelMessageBox.Show("您输入的密码不对！请重新输入");
                    txtOPswd1.Text = txtOPswd2.Text = "";
                    txtOPswd1.Focus();
                }
                else
                    DialogResult = DialogResult.OK;
            }
        }

        private void FrmMemberPswd_Load(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Holds the index of the last-entered field (0 original, 1 new, 2 confirm), which
        /// FrmMemberPswd_KeyPress reads. KeyPreview lets the form see keys before the text boxes
        /// do.
        /// </summary>
        private int controlfouce = 0;
        private void txtSpswd_Enter(object sender, System.EventArgs e)
        {
            controlfouce = 0;
        }

        private void txtOPswd1_Enter(object sender, System.EventArgs e)
        {
            controlfouce = 1;
        }

        private void txtOPswd2_Enter(object sender, System.EventArgs e)
        {
            controlfouce = 2;
        }

        private void FrmMemberPswd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter moves focus from field 0 to 1 and from 1 to 2, and from field 2 presses the
            // confirm button. The starting value 0 sends the first Enter to the new-password box.
            if (e.KeyChar =='\r')
            {
                if (controlfouce == 0)
                {
                    txtOPswd1.Focus();
                }
                else if (controlfouce == 1)
                {
                    txtOPswd2.Focus();
                }
                else
                {
                    hButton1.PerformClick();
                }
            }
        }
    }
}
