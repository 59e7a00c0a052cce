/*
 * Draws a self-painted hotel-room tile: a title strip with room number or type text, a body with
 * guest, booking, out-of-order or memo text, status images and optional icons in configurable
 * slots, and a black border or red selection corners. OnPaint runs DrawBackColor, DrawIcons,
 * DrawStrings and then the border, all reading the private fields the properties fill. Most guest
 * fields accept writes and return values only while A_RStat is OC or OD; out-of-order fields need
 * OO and booking fields need RE, so set A_RStat first. Icon position codes are checked by CheckPos
 * against the slot counts and ShowImageInHead, so set those before the positions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using SomeControls.Properties;
using System.Drawing.Drawing2D;

namespace SomeControls
{
    /// <summary>
    /// Every setter here that calls Refresh repaints at once, because Control.Refresh invalidates
    /// the control and then forces a synchronous update. Code that sets many properties in a row
    /// therefore paints once per changed property. Setters without Refresh, such as the fonts, font
    /// colors, slot counts, position codes, ShowRtyp, ShowRoomPrc and TitleHeigth, take effect only
    /// on the next paint triggered by something else.
    /// </summary>
    public class HRoom : Control
    {
        #region 对于住客的8个基本属性和6个一般属性,是用图标还是用颜色来区分

        /// <summary>
        /// Chooses color, image or both for the guest's basic attributes, using the nested
        /// Color_Img enum; the default is the color choice, and the setter repaints only when the
        /// value actually changes.
        /// </summary>
        private HRoom.Color_Img _ColorORImgForZK = Color_Img.Clor;
        [Browsable(true), Category("杂项"), Description("对于住客的八个基础属性，是显示颜色还是图标")]
        public Color_Img ColorORImgForZK
        {
            get { return _ColorORImgForZK; }
            set
            {
                if (this._ColorORImgForZK == value)
                    return;
                this._ColorORImgForZK = value;
                Refresh();
            }
        }
        #endregion

        #region 图标

        /// <summary>
        /// Status images for the non-guest states. DrawIcons draws at most one of them, picked by
        /// A_RStat (LK, AS, VD, RE or OO), as a square half the body height in the lower right of
        /// the body; a null image means nothing is drawn for that state.
        /// </summary>
        private Image _LKImage = null;
        private Image _ASImage = null;
        private Image _VDImage = null;
        private Image _OOImage = null;
        /// <summary>
        /// Public as a field as well as through REImage, so either path changes the image drawn for
        /// state RE.
        /// </summary>
        public Image _REImage=null;
        public Image LKImage
        {
            get { return _LKImage; }
            set
            {
                if (this._LKImage == value)
                    return;
                this._LKImage = value;
                Refresh();
            }
        }
        public Image ASImage
        {
            get { return _ASImage; }
            set
            {
                if (this._ASImage == value)
                    return;
                this._ASImage = value;
                Refresh();
            }
        }
        public Image VDImage
        {
            get { return _VDImage; }
            set
            {
                if (this._VDImage == value)
                    return;
                this._VDImage = value;
                Refresh();
            }
        }
        public Image OOImage
        {
            get { return _OOImage; }
            set
            {
                if (this._OOImage == value)
                    return;
                this._OOImage = value;
                Refresh();
            }
        }
        public Image REImage
        {
            get { return _REImage; }
            // Unlike the other state-image setters, this one neither compares the value nor calls
            // Refresh, so a new RE image appears only at the next paint caused elsewhere.
            set
            {
                _REImage = value;
            }
        }
        #endregion

        #region 签单
        private bool _CheckIng = false;
        /// <summary>
        /// When true, DrawBackColor fills the title and body with gradients from white to their
        /// configured colors at the angle in Args, instead of solid fills.
        /// </summary>
        private bool _ShowMultiColor = false;
        public bool CheckIng
        {
            get { return _CheckIng; }
            set 
            {
                if (_CheckIng != value)
                {
                    _CheckIng = value;
                    Refresh();
                }
            }
        }
        public bool ShowMultiColor
        {
            get { return _ShowMultiColor; }
            set
            {
                if (_ShowMultiColor != value)
                {
                    _ShowMultiColor = value;
                    Refresh();
                }
            }
        }

        private int _Args;
        /// <summary>
        /// Gradient angle in degrees handed to LinearGradientBrush while ShowMultiColor is on. The
        /// setter clamps it to 0..360, so -15 becomes 0 and 400 becomes 360, and it repaints on
        /// every assignment, even one that leaves the value unchanged.
        /// </summary>
        public int Args
        {
            get { return _Args; }
            set
            {
                if (value < 0)
                    _Args = 0;
                else
                    if (value > 360)
                        _Args = 360;
                    else
                        _Args = value;
                this.Refresh();
            }
        }

        //锁定不许选择
        private bool _Locked = false;

        public bool Locked
        {
            get { return _Locked; }
            set { _Locked = value; }
        }

        //记录当前的单号
        private string _Org;
        /// <summary>
        /// Reads back the stored number only while A_RStat is OC or OD, and an empty string
        /// otherwise. The setter stores the value in any state and without repainting, unlike the
        /// guarded guest setters, so a value written earlier shows up once the room becomes OC or
        /// OD.
        /// </summary>
        public string Org
        {
            get 
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _Org;
                else
                    return "";
            }
            set 
            {
                _Org = value; 
            }
        }
        #endregion

        #region 房间选择改变时候的事件
        /// <summary>
        /// Raised by the Selected setter with this control as the argument, and only when the room
        /// becomes selected; deselecting raises nothing.
        /// </summary>
        public delegate void SelectRoomEventType(object o);
        public event SelectRoomEventType RoomSelectChanged;
        #endregion

        #region 重载开房点击和连续点击事件
        public delegate void RoomClickEventType(object o, EventArgs e);
        public event RoomClickEventType RoomClick;

        public delegate void RoomDoubleEventType(object o, EventArgs e);
        public event RoomDoubleEventType RoomDoubleClick;

        /// <summary>
        /// Does not call base.OnClick, so handlers attached to the standard Click event never run;
        /// subscribers must use RoomClick, which receives this control as the sender.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if(RoomClick!=null)
                RoomClick(this, e);
        }

        /// <summary>
        /// Does not call base.OnDoubleClick, so the standard DoubleClick event stays silent; only
        /// RoomDoubleClick is raised, with this control as sender.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            if(RoomDoubleClick!=null)
                RoomDoubleClick(this, e);
        }
        #endregion

        #region 图片和房间信息
        #region 对Control键的按下的处理
        private bool _ControlDown = false;
        /// <summary>
        /// While true, OnMouseEnter and OnMouseLeave skip both their base call and the change to
        /// Selected, so moving the mouse over tiles no longer moves the selection and raises no
        /// RoomSelectChanged.
        /// </summary>
        public bool ControlDown
        {
            get { return _ControlDown; }
            set { _ControlDown = value; }
        }
        #endregion

        #region 免打扰状态
        private bool _DND = false;
        /// <summary>
        /// Reads true only while A_RStat is OC or OD; in any other state the getter returns false.
        /// The setter stores false outside those states, discarding the given value, and repaints
        /// on every call. DrawIcons then draws the built-in DND resource image at DNDIconPos, so no
        /// image has to be assigned for it.
        /// </summary>
        public bool DND
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _DND;
                else
                    return false;
            }
            set
            {
                if (!(_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD))
                    _DND = false;
                else
                    _DND = value;

                Refresh();
            }
        }
        #endregion

        #region 需要清理
        private bool _NeedClear = false;
        /// <summary>
        /// Same gating as DND: stored as false outside OC and OD, and while set DrawIcons draws the
        /// built-in Clear resource image at ClearIconPos.
        /// </summary>
        public bool NeedClear
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _NeedClear;
                else
                    return false;
            }
            set
            {
                if (!(_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD))
                    _NeedClear = false;
                else
                    _NeedClear = value;

                Refresh();
            }
        }
        #endregion

        private bool _ShowImageInHead;
        /// <summary>
        /// Controls the T1 and T2 slots in the title strip. CheckPos rejects T positions while this
        /// is false, and CaculateRct gives title icons a side of TitleHeigth - 4 when true and 0
        /// when false. The setter does not repaint, and position codes already accepted are not
        /// rechecked when it changes.
        /// </summary>
        [Description("在顶部是否显示图标（True时，在左边和右边分别可以放一个图片序号左边为T1，右边为T2）")]
        [Browsable(true)]
        [Category("自定义框架属性")]
        public bool ShowImageInHead
        {
            get { return _ShowImageInHead; }
            set
            {
                if (value != _ShowImageInHead)
                {
                    _ShowImageInHead = value;
                }
            }
        }

        /// <summary>
        /// Number of square icon slots stacked down the left of the body. Only 0..9 is accepted,
        /// because a position code carries a single digit; other values are dropped without error.
        /// No repaint follows, and stored L codes are not revalidated, so lowering the count makes
        /// GetRct return an empty rectangle for slots above it.
        /// </summary>
        private int _BodyLeftIconNum = 2;
        [Browsable(true)]
        [Description("主体部分左边的图片数量")]
        [Category("自定义框架属性")]
        public int BodyLeftIconNum
        {
            get
            {
                return _BodyLeftIconNum;
            }
            set
            {
                if (_BodyLeftIconNum != value)
                {
                    if (value >= 0 && value < 10)
                        _BodyLeftIconNum = value;
                    else
                        return;
                }
            }
        }

        /// <summary>
        /// Same rules as the left count. Its slot size r also sets the side of the B and D icons in
        /// CaculateRct.
        /// </summary>
        private int _BodyRightIconNum = 2;
        [Browsable(true)]
        [Category("自定义框架属性")]
        [Description("主体部分右边的图片数量")]
        public int BodyRightIconNum
        {
            get
            {
                return _BodyRightIconNum;
            }
            set
            {
                if (_BodyRightIconNum != value)
                {
                    if (value >= 0 && value < 10)
                        _BodyRightIconNum = value;
                    else
                        return;
                }
            }
        }

        /// <summary>
        /// Accepts 0..9 like the side counts. It only bounds the B slot numbers; the size of bottom
        /// icons comes from the right-side slot size, and it is 0 when this count is 0.
        /// </summary>
        private int _BottonIconNum = 2;
        [Browsable(true)]
        [Description("主体部分底边的图片数量")]
        [Category("自定义框架属性")]
        public int BottonIconNum
        {
            get { return _BottonIconNum; }
            set
            {
                if (_BottonIconNum != value)
                {
                    if (value >= 0 && value < 10)
                        _BottonIconNum = value;
                    else
                        return;

                }
            }
        }

        /// <summary>
        /// Takes codes such as "L1" or "T2", stored only when CheckPos accepts them; a rejected
        /// code is dropped silently and the previous one kept. Because CheckPos rejects empty text,
        /// a position once accepted cannot be set back to null through the property. Validation
        /// uses the current slot counts and ShowImageInHead, so set those first.
        /// </summary>
        private string _PRTIconPos;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("房价类型图标位置")]
        public string PRTIconPos
        {
            get { return _PRTIconPos; }
            set
            {
                if (_PRTIconPos != value)
                {
                    String msg = "";
                    if (!CheckPos(value, out msg))
                        return;
                    _PRTIconPos = value;
                }
            }
        }

        /// <summary>
        /// Validated like PRTIconPos; CaculateRct lays out the guest-type icon here only while
        /// ShowGTimg is true.
        /// </summary>
        private string _GTIconPos;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("客人类型图标位置")]
        public string GTIconPos
        {
            get { return _GTIconPos; }
            set
            {
                if (_GTIconPos != value)
                {
                    String msg = "";
                    if (!CheckPos(value, out msg))
                        return;
                    _GTIconPos = value;
                }
            }
        }

        /// <summary>
        /// Slot for the VIP icon, validated like the other codes; the icon is drawn there only
        /// while Vip is also true.
        /// </summary>
        private string _VipIconPos;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("Vip图标位置")]
        public string VipIconPos
        {
            get { return _VipIconPos; }
            set
            {
                if (_VipIconPos != value)
                {
                    String msg = "";
                    if (!CheckPos(value, out msg))
                        return;
                    _VipIconPos = value;
                }
            }
        }

        /// <summary>
        /// Slot for the secrecy icon, drawn only while Secrecy is true.
        /// </summary>
        private string _SecrecyIconPos;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("保密房图标位置")]
        public string SecrecyIconPos
        {
            get { return _SecrecyIconPos; }
            set
            {
                if (_SecrecyIconPos != value)
                {
                    String msg = "";
                    if (!CheckPos(value, out msg))
                        return;
                    _SecrecyIconPos = value;
                }
            }
        }

        /// <summary>
        /// Slot for the low-balance icon, drawn only while Lackofbalance is true.
        /// </summary>
        private string _LackofBlaceIconPos;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("余额不足图标位置")]
        public string LackofBlaceIconPos
        {
            get { return _LackofBlaceIconPos; }
            set
            {
                if (_LackofBlaceIconPos != value)
                {
                    String msg = "";
                    if (!CheckPos(value, out msg))
                        return;
                    _LackofBlaceIconPos = value;
                }
            }
        }

        /// <summary>
        /// Slot for YLIcon; its visibility is switched by the ECO flag, not by a flag of its own
        /// name.
        /// </summary>
        private string _YLIconPos;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("预离图标位置")]
        public string YLIconPos
        {
            get { return _YLIconPos; }
            set
            {
                if (_YLIconPos != value)
                {
                    String msg = "";
                    if (!CheckPos(value, out msg))
                        return;
                    _YLIconPos = value;
                }
            }
        }

        /// <summary>
        /// Slot for YDIcon, which DrawIcons shows only while YD is true.
        /// </summary>
        private string _YDIconPos;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("预抵图标位置")]
        public string YDIconPos
        {
            get { return _YDIconPos; }
            set
            {
                if (_YDIconPos != value)
                {
                    String msg = "";
                    if (!CheckPos(value, out msg))
                        return;
                    _YDIconPos = value;
                }
            }
        }

        /// <summary>
        /// Slot for the birthday icon, shown only while IsBirthDay is true.
        /// </summary>
        private string _BirthdayIconPos;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("生日图标位置")]
        public string BirthdayIconPos
        {
            get { return _BirthdayIconPos; }
            set
            {
                if (_BirthdayIconPos != value)
                {
                    String msg = "";
                    if (!CheckPos(value, out msg))
                        return;
                    _BirthdayIconPos = value;
                }
            }
        }

        /// <summary>
        /// Written with the check inverted, but with the same effect as the others: only codes
        /// CheckPos accepts are stored. The built-in DND image is drawn in this slot.
        /// </summary>
        private string _DNDIconPos;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("免打扰图标位置")]
        public string DNDIconPos
        {
            get { return _DNDIconPos; }
            set
            {
                if (_DNDIconPos != value)
                {
                    String msg = "";
                    if (CheckPos(value, out msg))
                    {
                        _DNDIconPos = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same validation; the built-in Clear image is drawn in this slot while NeedClear is true.
        /// </summary>
        private string _ClearIconPos;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("即清理图标位置")]
        public string ClearIconPos
        {
            get { return _ClearIconPos; }
            set
            {
                if (_ClearIconPos != value)
                {
                    String msg = "";
                    if (CheckPos(value, out msg))
                    {
                        _ClearIconPos = value;
                    }
                }
            }
        }

        /// <summary>
        /// Row, Col and Pag are plain storage with no validation and no repaint; Pag starts at 1
        /// while Row and Col start at 0.
        /// </summary>
        private int _Row = 0;
        public int Row
        {
            get { return _Row; }
            set { _Row = value; }
        }

        private int _Col = 0;
        public int Col
        {
            get { return _Col; }
            set { _Col = value; }
        }

        private int _Pag = 1;
        public int Pag
        {
            get { return _Pag; }
            set { _Pag = value; }
        }

        #region 预抵
        /// <summary>
        /// This and the guest icons below are gated on A_RStat: writes made while the state is not
        /// OC or OD are ignored, not deferred, so assign icons after setting an occupied state.
        /// Once stored, an image stays in its field across state changes and is only hidden by the
        /// getter.
        /// </summary>
        private Image _YDIcon;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("预抵房图标")]
        public Image YDIcon
        {
            get 
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _YDIcon;
                else
                    return null;
            }
            set 
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _YDIcon != value)
                {
                    _YDIcon = value;
                    Refresh();
                }
            }
        }
        #endregion
        /// <summary>
        /// Drawn whenever assigned, with no flag needed, at the PRTIconPos slot.
        /// </summary>
        private Image _PRTIcon = null;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("房价类型图标（只对住客有效）")]
        public Image PRTIcon
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _PRTIcon;
                else
                    return null;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _PRTIcon != value)
                {
                    _PRTIcon = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Drawn whenever assigned at the GTIconPos slot, provided ShowGTimg gave that slot a size.
        /// </summary>
        private Image _GTIcon = null;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("客人类型图标（只对住客有效）")]
        public Image GTIcon
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _GTIcon;
                else
                    return null;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _GTIcon != value)
                {
                    _GTIcon = value;
                    Refresh();
                }
            }
        }

        private Image _VipIcon = null;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("Vip图标（只对住客有效）")]
        public Image VipIcon
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _VipIcon;
                else
                    return null;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _VipIcon != value)
                {
                    _VipIcon = value;
                    Refresh();
                }
            }
        }

        private Image _SecrecyIcon = null;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("保密房图标（只对住客有效）")]
        public Image SecrecyIcon
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _SecrecyIcon;
                else
                    return null;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _SecrecyIcon != value)
                {
                    _SecrecyIcon = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Shown only while ECO is true, at YLIconPos.
        /// </summary>
        private Image _YLIcon = null;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("预离房图标（只对住客有效）")]
        public Image YLIcon
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _YLIcon;
                else
                    return null;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _YLIcon != value)
                {
                    _YLIcon = value;
                    Refresh();
                }
            }
        }

        private Image _LackofBlaceIcon = null;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("余额不足图标（只对住客有效）")]
        public Image LackofBlaceIcon
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _LackofBlaceIcon;
                else
                    return null;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _LackofBlaceIcon != value)
                {
                    _LackofBlaceIcon = value;
                    Refresh();
                }
            }
        }

        private Image _BirthdayIcon = null;
        [Browsable(true)]
        [Category("图标属性")]
        [Description("住客生日图标（只对住客有效）")]
        public Image BirthdayIcon
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _BirthdayIcon;
                else
                    return null;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _BirthdayIcon != value)
                {
                    _BirthdayIcon = value;
                    Refresh();
                }
            }
        }
        /// <summary>
        /// Not gated on state and does not repaint; DrawIcons still shows YDIcon only for OC or OD
        /// rooms.
        /// </summary>
        bool _YD = false;
        [Browsable(true)]
        [Category("自定义基础属性")]
        [Description("是否有预抵客人")]
        public bool YD
        {
            get { return _YD; }
            set { _YD = value; }
        }

        /// <summary>
        /// Every assignment repaints, switching between the plain border and the red corner marks,
        /// and every set to true raises RoomSelectChanged, even for a room that is already
        /// selected. The mouse handlers set it on enter and clear it on leave.
        /// </summary>
        private bool _Selected = false;
        [Browsable(true)]
        [Category("自定义基础属性")]
        [Description("是否选中")]
        public bool Selected
        {
            get { return _Selected; }
            set
            {
                _Selected = value;
                Refresh();
                if (RoomSelectChanged != null && _Selected)
                {
                    RoomSelectChanged(this);
                }
            }
        }

        /// <summary>
        /// Changing the state repaints but clears no state-specific field: values stored while
        /// OC/OD, OO or RE stay in their fields, are hidden by the getters in other states, and
        /// show again when the state returns. The default UK makes DrawIcons draw the built-in
        /// question image.
        /// </summary>
        private RoomEnum.RoomState _RStat = RoomEnum.RoomState.UK;
        [Browsable(true)]
        [Category("自定义基础属性")]
        [Description("房间当前状态")]
        public RoomEnum.RoomState A_RStat
        {
            get { return _RStat; }
            set
            {
                if (_RStat != value)
                {
                    _RStat = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Shown as the whole title while ShowRtyp is false; while ShowRtyp is true, whether it is
        /// empty decides which title form DrawStrings builds.
        /// </summary>
        private string _Rno = "";
        [Browsable(true)]
        [Category("自定义基础属性")]
        [Description("房号")]
        public string Rno
        {
            get { return _Rno; }
            set
            {
                if (_Rno != value)
                {
                    _Rno = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Appears in the title only while ShowRtyp is true; see the title logic in DrawStrings.
        /// </summary>
        private string _RnoNum = "";
        [Browsable(true)]
        [Category("自定义基础属性")]
        [Description("房号序号")]
        public string RnoNum
        {
            get { return _RnoNum; }
            set
            {
                if (_RnoNum != value)
                {
                    _RnoNum = value;
                    Refresh();
                }
            }
        }

        private string _Rtyp = "";
        [Browsable(true)]
        [Category("自定义基础属性")]
        [Description("房型代码")]
        public string Rtyp
        {
            get { return _Rtyp; }
            set
            {
                if (_Rtyp != value)
                {
                    _Rtyp = value;
                    Refresh();
                }
            }
        }

        private string _RTypNam = "";
        [Browsable(true)]
        [Category("自定义基础属性")]
        [Description("房型名称")]
        public string RTypNam
        {
            get { return _RTypNam; }
            set
            {
                if (_RTypNam != value)
                {
                    _RTypNam = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Switches the title between the room number alone and the RnoNum and RTypNam forms; no
        /// repaint follows.
        /// </summary>
        bool _ShowRtyp = false;
        [Browsable(true)]
        [Category("杂项")]
        [Description("是否显示房间类型名")]
        public bool ShowRtyp
        {
            get { return _ShowRtyp; }
            set
            {
                if (_ShowRtyp != value)
                {
                    _ShowRtyp = value;
                }
            }
        }

        /// <summary>
        /// Body text for the VC, VD and VR states; it repaints on every assignment.
        /// </summary>
        string _RoomMemo;
        [Browsable(true)]
        [Category("杂项")]
        [Description("房间备注")]
        public string RoomMemo
        {
            get { return _RoomMemo; }
            set { _RoomMemo = value; Refresh(); }
        }

        /// <summary>
        /// Adds RoomRat as a separate body line for OC, OD and RE rooms; no repaint follows.
        /// </summary>
        bool _ShowRoomPrc = false;
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("是否显示住客房价")]
        public bool ShowRoomPrc
        {
            get { return _ShowRoomPrc; }
            set { _ShowRoomPrc = value; }
        }

        /// <summary>
        /// When false, CaculateRct leaves the guest-type slot at zero size, so GTIcon stays
        /// invisible even if assigned. No repaint follows.
        /// </summary>
        bool _ShowGTImg = true;
        [Browsable(true)]
        [Category("杂项")]
        [Description("客人类型是否显示图标")]
        public bool ShowGTimg
        {
            get { return _ShowGTImg; }
            set { _ShowGTImg = value; }
        }

        /// <summary>
        /// Kept only for OC and OD; DrawStrings puts it on the second body line when ShowGuestNam
        /// is on.
        /// </summary>
        private string _GuestNam = "";
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("住客姓名")]
        public string GuestNam
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _GuestNam;
                else
                    return "";
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _GuestNam != value)
                {
                    _GuestNam = value;
                    Refresh();
                }
            }
        }

        bool _ShowGuestNam = false;
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("是否显示住客姓名")]
        public bool ShowGuestNam
        {
            get { return _ShowGuestNam; }
            set
            {
                _ShowGuestNam = value;
                Refresh();
            }
        }

        /// <summary>
        /// Not gated on state. DrawStrings uses it as the first body line for OC, OD and RE rooms;
        /// a null company prints as an empty line.
        /// </summary>
        private string _GuestCompany;
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("住客单位")]
        public string GuestCompany
        {
            get
            {
                return _GuestCompany;
            }
            set
            {
                _GuestCompany = value;
                Refresh();
            }
        }

        private RoomEnum.RoomPriceTyp _RPT = RoomEnum.RoomPriceTyp.UnDefine;
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("住客房价类型")]
        public RoomEnum.RoomPriceTyp RPT
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _RPT;
                else
                    return RoomEnum.RoomPriceTyp.UnDefine;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _RPT != value)
                {
                    _RPT = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Gated on OC, OD and also RE, unlike the other guest fields, so a booked room can show a
        /// rate. DrawStrings formats it with "￥.00": 268.5 shows as ￥268.50 and 0 as ￥.00, since
        /// the format has no digit placeholder before the decimal point.
        /// </summary>
        private decimal _RoomRat = 0;
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("住客房间价格")]
        public decimal RoomRat
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD || _RStat == RoomEnum.RoomState.RE)
                    return _RoomRat;
                else
                    return 0;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD || _RStat == RoomEnum.RoomState.RE) && _RoomRat != value)
                {
                    _RoomRat = value;
                    Refresh();
                }
            }
        }

        private RoomEnum.GuestTyp _GT = RoomEnum.GuestTyp.UnDefine;
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("住客客人类型")]
        public RoomEnum.GuestTyp GT
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _GT;
                else
                    return RoomEnum.GuestTyp.UnDefine;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _GT != value)
                {
                    _GT = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// The flags from here through IsBirthDay only switch their icons on; the matching icon
        /// image must also be assigned, and both need an OC or OD state.
        /// </summary>
        private bool _Vip = false;
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("住客是否是VIP")]
        public bool Vip
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _Vip;
                else
                    return false;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _Vip != value)
                {
                    _Vip = value;
                    Refresh();
                }
            }
        }

        private bool _Secrecy = false;
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("住客是否是保密房")]
        public bool Secrecy
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _Secrecy;
                else
                    return false;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _Secrecy != value)
                {
                    _Secrecy = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Switches the YLIcon at YLIconPos.
        /// </summary>
        private bool _ECO = false;
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("住客是否是预计退房的房间")]
        public bool ECO
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _ECO;
                else
                    return false;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _ECO != value)
                {
                    _ECO = value;
                    Refresh();
                }
            }
        }

        private bool _Lackofbalance = false;
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("住客是否余额不足")]
        public bool Lackofbalance
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _Lackofbalance;
                else
                    return false;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _Lackofbalance != value)
                {
                    _Lackofbalance = value;
                    Refresh();
                }
            }
        }

        bool _Birthday = false;
        [Browsable(true)]
        [Category("自定义在住客属性")]
        [Description("是否是住客生日")]
        public bool IsBirthDay
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
                    return _Birthday;
                else
                    return false;
            }
            set
            {
                if ((_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD) && _Birthday != value)
                {
                    _Birthday = value;
                    Refresh();
                }
            }
        }

        #region 坏房信息
        /// <summary>
        /// Kept only while A_RStat is OO; other states read null and writes are ignored. The try
        /// block covers the whole assignment: Convert.ToDateTime on a null DateTime? returns
        /// DateTime.MinValue rather than throwing, and any exception raised inside, including from
        /// the Refresh paint, is replaced by a general Exception with the fixed message.
        /// </summary>
        private DateTime? _OODtb = null;
        [Browsable(true)]
        [Category("自定义坏房属性")]
        [Description("坏房开始时间")]
        public DateTime? OODtb
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OO)
                    return _OODtb;
                else
                    return null;
            }
            set
            {
                try
                {
                    DateTime t = Convert.ToDateTime(value);

                    if (this._RStat == RoomEnum.RoomState.OO && this._OODtb != value)
                    {
                        _OODtb = value;
                        Refresh();
                    }
                }
                catch
                {
                    throw new Exception("坏房的开始时间格式不正确！");
                }
            }
        }

        /// <summary>
        /// Same rules as OODtb. DrawStrings prints both dates as short dates on separate lines.
        /// </summary>
        private DateTime? _OODte = null;
        [Browsable(true)]
        [Category("自定义坏房属性")]
        [Description("坏房结束时间")]
        public DateTime? OODte
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OO)
                    return _OODte;
                else
                    return null;
            }
            set
            {
                try
                {
                    DateTime t = Convert.ToDateTime(value);

                    if (this._RStat == RoomEnum.RoomState.OO && this._OODte != value)
                    {
                        _OODte = value;
                        Refresh();
                    }
                }
                catch
                {
                    throw new Exception("坏房的结束时间格式不正确！");
                }
            }
        }

        /// <summary>
        /// First body line of an OO room.
        /// </summary>
        private string _OOReson = "";
        [Browsable(true)]
        [Category("自定义坏房属性")]
        [Description("坏房原因")]
        public string OOReson
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.OO)
                    return _OOReson;
                else
                    return "";
            }
            set
            {
                if (_RStat == RoomEnum.RoomState.OO && _OOReson != value)
                {
                    _OOReson = value;
                    Refresh();
                }
            }
        }
        #endregion

        #region 预订房信息
        /// <summary>
        /// The booking fields below are kept only while A_RStat is RE. Of the three, DrawStrings
        /// shows only ReNam, as the second body line.
        /// </summary>
        private string _ReNam = "";
        [Browsable(true)]
        [Category("自定义预订房属性")]
        [Description("订房人")]
        public string ReNam
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.RE)
                    return _ReNam;
                else
                    return "";
            }
            set
            {
                if (_RStat == RoomEnum.RoomState.RE && _ReNam != value)
                {
                    _ReNam = value;
                    Refresh();
                }
            }
        }


        private string _ReTime = "";
        [Browsable(true)]
        [Category("自定义预订房属性")]
        [Description("订房时间")]
        public string ReTime
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.RE)
                    return _ReTime;
                else
                    return "";
            }
            set
            {
                if (_RStat == RoomEnum.RoomState.RE && _ReTime != value)
                {
                    _ReTime = value;
                    Refresh();
                }
            }
        }

        private string _ReTel = "";
        [Browsable(true)]
        [Category("自定义预订房属性")]
        [Description("订房人电话")]
        public string ReTel
        {
            get
            {
                if (_RStat == RoomEnum.RoomState.RE)
                    return _ReTel;
                else
                    return "";
            }
            set
            {
                if (_RStat == RoomEnum.RoomState.RE && _ReTel != value)
                {
                    _ReTel = value;
                    Refresh();
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Affects only the body block; the title is always centered.
        /// </summary>
        private bool _CenterText = true;
        [Browsable(true)]
        [Category("自定义外观属性")]
        [Description("文字是否居中中显示(只对客人信息有效，房间信息默认居中)")]
        public bool CenterText
        {
            get
            {
                return _CenterText;
            }
            set
            {
                if (_CenterText != value)
                {
                    _CenterText = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Neither font setter repaints; the constructors create the default fonts.
        /// </summary>
        private Font _TitleFont;
        [Browsable(true)]
        [Category("自定义外观属性")]
        [Description("顶部文字字体（房号文字字体）")]
        public Font TitleFont
        {
            get { return _TitleFont; }
            set
            {
                if (this._TitleFont != value)
                {
                    _TitleFont = value;
                }
            }
        }

        private Font _MainFont;
        [Browsable(true)]
        [Category("自定义外观属性")]
        [Description("主体部分字体（客人信息部分的字体）")]
        public Font MainFont
        {
            get { return _MainFont; }
            set
            {
                if (this._MainFont != value)
                {
                    _MainFont = value;
                }
            }
        }

        /// <summary>
        /// Ignored while TitleAndMainUseTheSameColor is true, since the title color then follows
        /// MainBackColor.
        /// </summary>
        private Color _TitleBackColor ;
        [Browsable(true)]
        [Category("自定义外观属性")]
        [Description("顶部底色")]
        public Color TitleBackColor
        {
            get { return _TitleBackColor; }
            set
            {
                if (_TitleAndMainUseTheSameColor)
                    return;

                if (_TitleBackColor != value)
                {
                    _TitleBackColor = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// While the shared-color flag is on this also copies into the title color, so the title
        /// keeps that color if the flag is later turned off.
        /// </summary>
        private Color _MainBackColor;
        [Browsable(true)]
        [Category("自定义外观属性")]
        [Description("主体部分底色")]
        public Color MainBackColor
        {
            get { return _MainBackColor; }
            set
            {
                if (_MainBackColor != value)
                {
                    _MainBackColor = value;
                    if (_TitleAndMainUseTheSameColor)
                        _TitleBackColor = _MainBackColor;
                    Refresh();
                }
            }
        }

        private Color _TitleFontColor;
        [Browsable(true)]
        [Category("自定义外观属性")]
        [Description("顶部文字颜色")]
        public Color TitleFontColor
        {
            get { return _TitleFontColor; }
            set
            {
                if (_TitleFontColor != value)
                {
                    _TitleFontColor = value;
                }
            }
        }

        private Color _MainFontColor;
        [Browsable(true)]
        [Category("自定义外观属性")]
        [Description("主体部分的文字颜色")]
        public Color MainFontColor
        {
            get { return _MainFontColor; }
            set
            {
                if (_MainFontColor != value)
                {
                    _MainFontColor = value;
                }
            }
        }

        /// <summary>
        /// Clamped below Height: with the default height 80, 100 becomes 79, and 0 or -5 becomes
        /// 80/3 = 26. The value is not recomputed when the control is resized, and no repaint
        /// happens. It sets the divider line, the title fill, the body text origin and all slot
        /// geometry.
        /// </summary>
        private int _TitleHeigth;
        [Browsable(true)]
        [Category("自定义外观属性")]
        [Description("顶部高度")]
        public int TitleHeigth
        {
            get { return _TitleHeigth; }
            set
            {
                if (value == _TitleHeigth)
                    return;

                if (value >= Height)
                    _TitleHeigth = Height - 1;
                else
                    if (value <= 0)
                        _TitleHeigth = Convert.ToInt16(Height / 3);
                    else
                        _TitleHeigth = value;
            }
        }

        /// <summary>
        /// When true, DrawBackColor fills the whole tile with MainBackColor and draws no divider.
        /// Turning it on does not copy MainBackColor into TitleBackColor; only the MainBackColor
        /// setter does that.
        /// </summary>
        private bool _TitleAndMainUseTheSameColor = false;
        [Browsable(true)]
        [Category("自定义外观属性")]
        [Description("顶部和底部是否使用同一颜色(如果是，则以主体颜色填冲顶部)")]
        public bool TitleAndMainUseTheSameColor
        {
            get { return _TitleAndMainUseTheSameColor; }
            set
            {
                if (_TitleAndMainUseTheSameColor != value)
                {
                    _TitleAndMainUseTheSameColor = value;
                    Refresh();
                }
            }
        }

        #region 构造函数
        public HRoom()
            : base()
        {
            // This style must be set before BackColor = Color.Transparent below, because Control
            // rejects a transparent back color without it. Double buffering keeps the frequent
            // Refresh calls from flickering.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            _RStat = RoomEnum.RoomState.UK;
            _Rno = "";
            _RnoNum = "";
            _Rtyp = "";
            _RTypNam = "";

            _Selected = false;

            _GuestNam = "";
            _RPT = RoomEnum.RoomPriceTyp.UnDefine;
            _RoomRat = 0;
            _GT = RoomEnum.GuestTyp.UnDefine;
            _Vip = false;
            _Secrecy = false;
            _ECO = false;
            _Lackofbalance = false;

            _OODtb = null;
            _OODte = null;
            _OOReson = "";

            _ReNam = "";
            _ReTel = "";
            _ReTime = "";

            _CenterText = true;

            _ShowGTImg = true;

            _TitleFont = new Font("宋体", 12, FontStyle.Bold);
            _MainFont = new Font("宋体", 9);

            _TitleFontColor = Color.Black;
            _MainFontColor = Color.Black;

            BackColor = Color.Transparent;
            // A transparent control back color and a title color with alpha 120 let the parent
            // show through the tile.
            _TitleBackColor = Color.FromArgb(120, 200, 230, 255);
            _MainBackColor = Color.Transparent;

            _TitleAndMainUseTheSameColor = false;

            // Size must be set before the title height so that Height / 3 uses 80, giving 26.
            Size = new Size(100, 80);
            _TitleHeigth = Convert.ToInt16(Height / 3);

            _PRTIcon = null;
            _GTIcon = null;

            _VipIcon = null;
            _SecrecyIcon = null;

            _YLIcon = null;
            _LackofBlaceIcon = null;

            _YDIcon = null;
            _YLIcon = null;
            _BirthdayIcon = null;

            // Two slots per side and two at the bottom; with the default size this gives 24-pixel
            // side and bottom icons.
            _BodyLeftIconNum = _BodyRightIconNum = 2;
            _BottonIconNum = 2;

            // Title icons are on by default, so T1 and T2 codes pass CheckPos until this is turned
            // off.
            _ShowImageInHead = true;
            Margin = new Padding(3, 3, 3, 3);
        }

        /// <summary>
        /// Same initialization as the parameterless constructor, except that the room number comes
        /// from the argument; keep the two in step when changing defaults.
        /// </summary>
        public HRoom(string rrrr)
            : base()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            _RStat = RoomEnum.RoomState.UK;
            _Rno = rrrr;
            _RnoNum = "";
            _Rtyp = "";
            _RTypNam = "";

            _Selected = false;

            _GuestNam = "";
            _RPT = RoomEnum.RoomPriceTyp.UnDefine;
            _RoomRat = 0;
            _GT = RoomEnum.GuestTyp.UnDefine;
            _Vip = false;
            _Secrecy = false;
            _ECO = false;
            _Lackofbalance = false;

            _OODtb = null;
            _OODte = null;
            _OOReson = "";

            _ReNam = "";
            _ReTel = "";
            _ReTime = "";

            _CenterText = true;

            _ShowGTImg = true;

            _TitleFont = new Font("宋体", 12, FontStyle.Bold);
            _MainFont = new Font("宋体", 9);

            _TitleFontColor = Color.Black;
            _MainFontColor = Color.Black;

            BackColor = Color.Transparent;
            _TitleBackColor = Color.FromArgb(120, 200, 230, 255);
            _MainBackColor = Color.Transparent;

            _TitleAndMainUseTheSameColor = false;

            Size = new Size(100, 80);
            _TitleHeigth = Convert.ToInt16(Height / 3);

            _PRTIcon = null;
            _GTIcon = null;

            _VipIcon = null;
            _SecrecyIcon = null;

            _YLIcon = null;
            _LackofBlaceIcon = null;

            _YDIcon = null;
            _YLIcon = null;
            _BirthdayIcon = null;

            _BodyLeftIconNum = _BodyRightIconNum = 2;
            _BottonIconNum = 2;

            _ShowImageInHead = true;

            Margin = new Padding(3, 3, 3, 3);
        }
        #endregion

        #region 方法
        private void DrawBounds(Graphics e)
        {
            // Width - 1 and Height - 1 keep the 1-pixel right and bottom edges inside the client
            // area, whose pixels run from 0 to Width - 1.
            e.DrawRectangle(new Pen(Color.Black), new Rectangle(0, 0, Width - 1, Height - 1));
        }

        /// <summary>
        /// Marks selection with 10-pixel red strokes on each corner, each covering a third of an
        /// edge. The pen is centered on the edge, so about half of its width falls outside and is
        /// clipped. For 100 x 80 the horizontal strokes span x 0-33 and 66-100, and the vertical
        /// ones y 0-26 and 52-80.
        /// </summary>
        private void DrawBounds_Selected(Graphics e)
        {
           
            DrawBounds(e);
            e.DrawLine(new Pen(Color.Red, 10), new Point(0, 0), new Point(Width / 3, 0));
            e.DrawLine(new Pen(Color.Red, 10), new Point(0, 0), new Point(0, Height / 3));
            e.DrawLine(new Pen(Color.Red, 10), new Point(Width / 3 * 2, 0), new Point(Width, 0));
            e.DrawLine(new Pen(Color.Red, 10), new Point(Width, 0), new Point(Width, Height / 3));
            e.DrawLine(new Pen(Color.Red, 10), new Point(0, Height / 3 * 2), new Point(0, Height));
            e.DrawLine(new Pen(Color.Red, 10), new Point(0, Height), new Point(Width / 3, Height));
            e.DrawLine(new Pen(Color.Red, 10), new Point(Width / 3 * 2, Height), new Point(Width, Height));
            e.DrawLine(new Pen(Color.Red, 10), new Point(Width, Height), new Point(Width, Height / 3 * 2));

        }
        private void DrawBackColor(Graphics e)
        {
            if (!_TitleAndMainUseTheSameColor)
            {
                // Separate mode: a 2-pixel divider at TitleHeigth, a title fill from y 1 over
                // TitleHeigth - 1 rows, and a body fill from TitleHeigth + 2 down to the border.
                // For 100 x 80 with title 26, the title covers y 1-25 and the body y 28-79, with
                // the divider rows between them.
                e.DrawLine(new Pen(Color.Black, 2), new Point(0, _TitleHeigth), new Point(Width, _TitleHeigth));
                Rectangle rctTitle = new Rectangle(1, 1, Width - 2, _TitleHeigth - 1);
                Rectangle rctBottom = new Rectangle(1, _TitleHeigth + 2, Width - 2, Height - _TitleHeigth - 2);

                if (!_ShowMultiColor)
                {
                    e.FillRectangle(new SolidBrush(_TitleBackColor), rctTitle);
                    e.FillRectangle(new SolidBrush(_MainBackColor), rctBottom);
                }
                else
                {
                    LinearGradientBrush lgb;

                    // The gradient runs from white to the configured color along the Args angle;
                    // passing true lets the angle scale with the rectangle's shape.
                    lgb = new LinearGradientBrush(rctTitle, Color.White, _TitleBackColor, (float)_Args, true);
                    e.FillRectangle(lgb, rctTitle);


                    LinearGradientBrush lgbForMain = new LinearGradientBrush(rctBottom, Color.White, _MainBackColor, (float)_Args, true);
                    e.FillRectangle(lgbForMain, rctBottom);
                }
            }
            else
            {
                // Shared mode fills the whole inner area, inside the 1-pixel border, with the main
                // color.
                Rectangle rctBottom = new Rectangle(1, 1, Width - 2, Height - 2);
                if (_ShowMultiColor)
                {
                    LinearGradientBrush lgbForMain = new LinearGradientBrush(rctBottom, Color.White, _MainBackColor, (float)_Args, true);
                    e.FillRectangle(lgbForMain, rctBottom);
                }
                else
                {
                    e.FillRectangle(new SolidBrush(_MainBackColor), rctBottom);
                }
            }
        }
        private void DrawStrings(Graphics e)
        {

            string strRtyp = "";

            // With ShowRtyp on and both Rno and RTypNam non-empty, the title is RnoNum, a dash,
            // then RTypNam, so RnoNum "12" and RTypNam "Suite" give "12-Suite". An empty Rno gives
            // RTypNam alone; otherwise RnoNum alone is used.
            if (_ShowRtyp)
            {
                if (!string.IsNullOrEmpty(_Rno) && !string.IsNullOrEmpty(_RTypNam))
                    strRtyp = _RnoNum.Trim() + "-" + _RTypNam.Trim();
                else
                    if (string.IsNullOrEmpty(_Rno))
                        strRtyp = _RTypNam;
                    else
                        strRtyp = _RnoNum;

            }
            else
            {
                strRtyp = _Rno;
            }

            PointF pTitle = new PointF(0, 0);
            SizeF tTitle = e.MeasureString(strRtyp, _TitleFont);

            // Centers the title horizontally, but never starts it left of x 2, so a title too wide
            // for the tile runs off the right edge rather than the left.
            pTitle.X = (Width - 2 - tTitle.Width) / 2;

            if (pTitle.X < 2)
                pTitle.X = 2;

            // Integer math: a title height of 26 gives (24) / 2 - 6 = 6 as the top of the text.
            pTitle.Y = (_TitleHeigth - 2) / 2 - 6;
            e.DrawString(strRtyp, _TitleFont, new SolidBrush(_TitleFontColor), pTitle);


            string strMain = "";

            // For OC and OD, line one is the company, line two the guest name while ShowGuestNam
            // is on, and the rate goes on a further line while ShowRoomPrc is on. With the name
            // hidden, the rate still sits on the third line, after an empty second line.
            if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
            {
                strMain = (_GuestCompany == null ? "" : _GuestCompany.Trim()) + Environment.NewLine;
                if (ShowGuestNam)
                    strMain += (_GuestNam == null ? "" : _GuestNam.Trim());
                if (_ShowRoomPrc)
                {
                    if (string.IsNullOrEmpty(strMain))
                        strMain += _RoomRat.ToString("￥.00");
                    else
                        strMain = strMain + Environment.NewLine + _RoomRat.ToString("￥.00");
                }
            }
            else
                if (_RStat == RoomEnum.RoomState.RE)
                {
                    // String concatenation turns a null company or booking name into an empty
                    // string, so null values leave blank lines.
                    strMain = _GuestCompany + Environment.NewLine + _ReNam;
                    if (_ShowRoomPrc)
                        strMain = strMain + Environment.NewLine + _RoomRat.ToString("￥.00");
                }
                else
                    if (_RStat == RoomEnum.RoomState.OO)
                    {
                        // Each date uses the current culture's short date format; a date that is
                        // not set leaves its line empty.
                        strMain = _OOReson + Environment.NewLine + (_OODtb == null ? "" : Convert.ToDateTime(_OODtb).ToShortDateString()) + Environment.NewLine + (_OODte == null ? "" : Convert.ToDateTime(_OODte).ToShortDateString());
                    }
                    else
                        if (_RStat == RoomEnum.RoomState.VC || _RStat == RoomEnum.RoomState.VD
                            || _RStat == RoomEnum.RoomState.VR)
                        {
                            // Only the vacant states show the memo; any other state gets no body
                            // text.
                            strMain = _RoomMemo;
                        }
                        else
                        {
                            strMain = "";
                        }

            // MeasureString returns the widest line's width for multi-line text, so the block as a
            // whole is centered while its lines stay left-aligned within it.
            if (_CenterText)
            {
                PointF pMain = new PointF(0, 0);
                SizeF tMain = e.MeasureString(strMain, _MainFont);

                pMain.X = (Width - 2 - tMain.Width) / 2;

                if (pMain.X < 2)
                    pMain.X = 2;

                pMain.Y = _TitleHeigth + 2;
                e.DrawString(strMain, _MainFont, new SolidBrush(_MainFontColor), pMain);
            }
            else
            {

                e.DrawString(strMain, _MainFont, new SolidBrush(_MainFontColor), new PointF(2, _TitleHeigth + 2));
            }
        }

        private void DrawIcons(Graphics e)
        {
            if (_RStat == RoomEnum.RoomState.OC || _RStat == RoomEnum.RoomState.OD)
            {
                Rectangle rctPRTIco, rctGTIco, rctVIP, rctSecrcy, rctYLicon, rctLoB, rctBirthday, rctYD, rctDND, rctClear;
                // CaculateRct's first two out parameters are the guest-type and price-type slots,
                // but the locals here take them in the order rctPRTIco, rctGTIco. As a result,
                // _GTIcon drawn into rctPRTIco and _PRTIcon drawn into rctGTIco each land at their
                // own configured position.
                CaculateRct(out rctPRTIco, out rctGTIco, out rctVIP, out rctSecrcy, out rctYLicon, out rctLoB, out rctBirthday, out rctYD, out rctDND, out rctClear);

                // The guest-type and price-type icons need only an assigned image; the icons after
                // them also need their flag.
                if (_GTIcon != null)
                {
                    e.DrawImage(_GTIcon, rctPRTIco);
                }

                if (_PRTIcon != null)
                {
                    e.DrawImage(_PRTIcon, rctGTIco);
                }

                if (_VipIcon != null && _Vip)
                {
                    e.DrawImage(_VipIcon, rctVIP);
                }

                if (_SecrecyIcon != null && _Secrecy)
                {
                    e.DrawImage(_SecrecyIcon, rctSecrcy);
                }

                if (_YLIcon != null && _ECO)
                {
                    e.DrawImage(_YLIcon, rctYLicon);
                }

                if (_LackofBlaceIcon != null && _Lackofbalance)
                {
                    e.DrawImage(_LackofBlaceIcon, rctLoB);

                }

                if (_Birthday && _BirthdayIcon != null)
                {
                    e.DrawImage(_BirthdayIcon, rctBirthday);
                }

                if (_YDIcon != null && _YD)
                {
                    e.DrawImage(_YDIcon, rctYD);
                }

                // DND and Clear use images from the library resources, so only the flag and a
                // position are needed.
                if (_DND)
                {
                    e.DrawImage(SomeControls.Properties.Resources.DND, rctDND);
                }

                if (_NeedClear)
                {
                    e.DrawImage(SomeControls.Properties.Resources.Clear,rctClear);
                }
            }

            else
                if (_RStat == RoomEnum.RoomState.LK)
                {
                    // Each non-guest status image is a square with a side of half the body height,
                    // with its top-left corner at the body's center point. For 100 x 80 with title
                    // 26 the side is 27, placed at x 50 and y 53.
                    if (_LKImage != null)
                    {
                        Rectangle rctLK = new Rectangle();

                        rctLK.Height = rctLK.Width = (Height - _TitleHeigth) / 2;

                        rctLK.X = Width / 2;
                        rctLK.Y = (Height - _TitleHeigth) / 2 + _TitleHeigth;

                        e.DrawImage(_LKImage, rctLK);
                    }
                }
                else
                    if (_RStat == RoomEnum.RoomState.AS)
                    {
                        if (_ASImage != null)
                        {

                            Rectangle rctAS = new Rectangle();

                            rctAS.Height = rctAS.Width = (Height - _TitleHeigth) / 2;

                            rctAS.X = Width / 2;
                            rctAS.Y = (Height - _TitleHeigth) / 2 + _TitleHeigth;

                            e.DrawImage(_ASImage, rctAS);
                        }
                    }
                    else
                        if (_RStat == RoomEnum.RoomState.VD)
                        {
                            if (_VDImage != null)
                            {
                                Rectangle rctVR = new Rectangle();

                                rctVR.Height = rctVR.Width = (Height - _TitleHeigth) / 2;

                                rctVR.X = Width / 2;
                                rctVR.Y = (Height - _TitleHeigth) / 2 + _TitleHeigth;

                                e.DrawImage(_VDImage, rctVR);
                            }
                        }
                        else
                            if (_RStat == RoomEnum.RoomState.RE)
                            {
                                if (_REImage != null)
                                {
                                    Rectangle rctRE = new Rectangle();

                                    rctRE.Height = rctRE.Width = (Height - _TitleHeigth) / 2;

                                    rctRE.X = Width / 2;
                                    rctRE.Y = (Height - _TitleHeigth) / 2 + _TitleHeigth;

                                    e.DrawImage(_REImage, rctRE);
                                }
                            }
                            else
                                if (_RStat == RoomEnum.RoomState.OO)
                                {
                                    if (_OOImage != null)
                                    {
                                        Rectangle rctOO = new Rectangle();

                                        rctOO.Height = rctOO.Width = (Height - _TitleHeigth) / 2;

                                        rctOO.X = Width / 2;
                                        rctOO.Y = (Height - _TitleHeigth) / 2 + _TitleHeigth;

                                        e.DrawImage(_OOImage, rctOO);
                                    }
                                }
                                else
                                    if (_RStat == RoomEnum.RoomState.UK)
                                    {
                                        // The unknown state always shows the built-in question
                                        // image. States with no branch here, such as VC and VR,
                                        // draw no status image.
                                        Rectangle rctQuestion = new Rectangle();

                                        rctQuestion.Height = rctQuestion.Width = (Height - _TitleHeigth) / 2;
                                        rctQuestion.X = Width / 2;
                                        rctQuestion.Y = (Height - _TitleHeigth) / 2 + _TitleHeigth;

                                        e.DrawImage(SomeControls.Properties.Resources.question, rctQuestion);
                                    }
        }

        /// <summary>
        /// Hover selection: entering sets Selected, which repaints and raises RoomSelectChanged.
        /// While ControlDown is true, the base call, and with it the MouseEnter event, is skipped
        /// along with the selection change.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            if (!ControlDown)
            {
                base.OnMouseEnter(e);
                Selected = true;
            }
        }

        /// <summary>
        /// Leaving clears Selected and repaints without raising RoomSelectChanged; while
        /// ControlDown is true, the MouseLeave event is not raised either.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (!ControlDown)
            {
                base.OnMouseLeave(e);
                Selected = false;
            }
        }

        /// <summary>
        /// When true, OnPaint stops after the base paint and leaves only the back color; all stored
        /// state remains and reappears when this is cleared.
        /// </summary>
        private bool _IsNull=false;
        [Browsable(true)]
        [Category("自定义外观属性")]
        [Description("设置为空白背景")]
        public bool IsNull
        {
            get { return _IsNull; }
            set
            {
                _IsNull = value;
                Refresh();
            }
        }

        /// <summary>
        /// Order matters: the fills come first, icons over the fill, text over the icons, and the
        /// border last, so the selection corners sit on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!IsNull)
            {
                DrawBackColor(e.Graphics);
                DrawIcons(e.Graphics);
                DrawStrings(e.Graphics);

                if (_Selected)
                {
                    DrawBounds_Selected(e.Graphics);
                }
                else
                {
                    DrawBounds(e.Graphics);
                }
            }
        }

        /// <summary>
        /// Rules: exactly two characters after trimming; a first letter of T, B, L, R or D in
        /// either case; a digit second. T allows 1-2 and needs ShowImageInHead; B, L and R allow 1
        /// up to their slot counts; D allows 1-2. Null or empty fails the length test. With two
        /// left slots "l2" passes, while "L3" and "TX" fail.
        /// </summary>
        private bool CheckPos(String Pos, out String msg)
        {
            msg = "";

            if (String.IsNullOrEmpty(Pos))
                Pos = "";


            if (Pos.Trim().Length != 2)
            {
                msg = "图片位置只能是两位数，且以 T,B,L,R,D开头" + Environment.NewLine + "顶部只能 T1,T2,左边 L1,L2,L3...L[BodyLeftIconNum] 右边R1,R2,R[BodyReftIconNum] 底边B1,B2,B[BottonIconNum]";
                return false;
            }


            // The length is tested on the trimmed text, but characters are read from the untrimmed
            // string, so " T1" passes the length test and then fails on its leading space.
            String Fir = Pos.Substring(0, 1).ToUpper();

            if (Fir != "T" && Fir != "B" && Fir != "L" && Fir != "R"  && Fir != "D")
            {
                msg = "图片位置只能是 T,B,L,R,D开头的";
                return false;
            }

            int Sec = 0;
            try
            {
                // Convert.ToInt16 throws on a non-digit character such as "X", and the catch turns
                // that into a rejection.
                Sec = Convert.ToInt16(Pos.Substring(1, 1));
            }
            catch
            {
                msg = "第二位只能是数字";
                return false;
            }


            if (Fir == "T")
            {
                if (Sec < 1 || Sec > 2)
                {
                    msg = "顶部只能放两个图片，只能是T1,T2";
                    return false;
                }

                if (!_ShowImageInHead)
                {
                    msg = "顶部设置不能放置图标，所以位置不能以T开头（以T开头代表放在顶部）";
                    return false;
                }
            }
            else
                if (Fir == "B")
                {
                    if (Sec <= 0 || Sec > _BottonIconNum)
                    {
                        msg = "底部放置的图片只能是 [B1到 B" + _BottonIconNum.ToString().Trim() + "]";
                        return false;
                    }

                }
                else
                    if (Fir == "L")
                    {
                        if (Sec <= 0 || Sec > _BodyLeftIconNum)
                        {
                            msg = "左部放置的图片只能是 [L1到 L" + _BodyLeftIconNum.ToString().Trim() + "]";
                            return false;
                        }

                    }
                    else
                        if (Fir == "R")
                        {
                            if (Sec <= 0 || Sec > _BodyRightIconNum)
                            {
                                msg = "右部放置的图片只能是 [R1到 R" + _BodyRightIconNum.ToString().Trim() + "]";
                                return false;
                            }
                        }
                        else if (Fir == "D")
                        {
                            if (Sec <= 0 || Sec > 2)
                            {
                                msg = "上部放置的图片只能是 [D1到 D2]";
                                return false;
                            }
                        }


            return true;
        }

        /// <summary>
        /// Works out the slot sizes, then maps each position code through GetRct. t is the title
        /// icon side; l and r split the body height into n equal squares with n + 1 two-pixel gaps.
        /// For height 80, title 26 and two slots: (80 - 26 - 6) / 2 = 24. Unset or invalid codes
        /// give zero-size rectangles.
        /// </summary>
        private void CaculateRct(out Rectangle rct_GT, out Rectangle rct_PRT, out Rectangle rct_Vip, out Rectangle rct_BM, out Rectangle rct_YL, out Rectangle rct_YEBZ, out Rectangle rct_BTHD, out Rectangle rct_YD,out Rectangle rct_dnd,out Rectangle rct_clear)
        {
            // Out parameters must be assigned on every path; an empty rectangle also means the
            // icon draws nothing.
            rct_GT = new Rectangle(0, 0, 0, 0);
            rct_PRT = new Rectangle(0, 0, 0, 0);

            rct_Vip = new Rectangle(0, 0, 0, 0);
            rct_BM = new Rectangle(0, 0, 0, 0);

            rct_YL = new Rectangle(0, 0, 0, 0);
            rct_YEBZ = new Rectangle(0, 0, 0, 0);

            rct_BTHD = new Rectangle(0, 0, 0, 0);

            rct_YD = new Rectangle(0, 0, 0, 0);

            rct_dnd = new Rectangle(0, 0, 0, 0);
            rct_clear = new Rectangle(0, 0, 0, 0);

            int t = 0, l, r, b;

            // With the default title height 26, title icons are 22 pixels square.
            if (_ShowImageInHead) t = _TitleHeigth - 4;


            l = 0;
            if (_BodyLeftIconNum > 0) l = (Height - TitleHeigth - (_BodyLeftIconNum + 1) * 2) / _BodyLeftIconNum;

            r = 0;
            if (_BodyRightIconNum > 0) r = (Height - TitleHeigth - (_BodyRightIconNum + 1) * 2) / _BodyRightIconNum;

            b = 0;
            // Bottom and D icons take the right-slot size whenever any bottom slot exists, and 0
            // otherwise.
            if (_BottonIconNum > 0) b = r;

            // With ShowGTImg off, the guest-type rectangle stays empty.
            if (_ShowGTImg)
            {
                rct_GT = GetRct(_GTIconPos, t, l, r, b);

            }
            rct_PRT = GetRct(_PRTIconPos, t, l, r, b);

            rct_Vip = GetRct(_VipIconPos, t, l, r, b);
            rct_BM = GetRct(_SecrecyIconPos, t, l, r, b);

            rct_YL = GetRct(_YLIconPos, t, l, r, b);
            rct_YEBZ = GetRct(_LackofBlaceIconPos, t, l, r, b);

            rct_BTHD = GetRct(_BirthdayIconPos, t, l, r, b);

            rct_YD = GetRct(_YDIconPos, t, l, r, b);

            rct_dnd = GetRct(_DNDIconPos, t, l, r, b);
            rct_clear = GetRct(_ClearIconPos,t,l,r,b);
        }


        //圆角矩形
        //radius为半径
        GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // radius is used as the side of each arc's box, so the drawn corner radius is half of
            // it: radius 10 gives 10 x 10 arc boxes and 5-pixel corners. The arcs go top-left,
            // top-right, bottom-right, bottom-left; AddArc joins each arc to the previous point
            // with a straight line, and CloseFigure joins the last arc back to the first.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // 左上角        
            path.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            // 右下角   
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            // 左下角  
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();
            return path;

        }
        /// <summary>
        /// Any code that fails the shape checks yields an empty rectangle instead of an error, so
        /// codes left out of range by a later change to the slot counts simply draw nothing.
        /// </summary>
        private Rectangle GetRct(string pos, int t, int l, int r, int b)
        {

            //监测是否合法
            if (string.IsNullOrEmpty(pos)) return new Rectangle(0, 0, 0, 0);
            if (pos.Trim().Length != 2) return new Rectangle(0, 0, 0, 0);

            // As in CheckPos, the length comes from the trimmed text but the characters from the
            // original string.
            string fir = pos.Substring(0, 1).ToUpper();

            int sec = 0;
            try
            {
                sec = Convert.ToInt16(pos.Substring(1, 1));
            }
            catch
            {
                return new Rectangle(0, 0, 0, 0);
            }

            if (fir != "T" && fir != "R" && fir != "L" && fir != "B"&&fir!="D")
            {
                return new Rectangle(0, 0, 0, 0);
            }


            Rectangle rct = new Rectangle(0, 0, 0, 0);

            switch (fir)
            {
                // T1 sits at the top-left corner (2, 2) and T2 at the top-right; with t 22 and
                // width 100, T2 starts at x 76. Any other T digit gives an empty rectangle.
                case "T":
                    {
                        if (sec == 1)
                        {
                            rct.X = 2;
                            rct.Y = 2;

                            rct.Height = rct.Width = t;
                        }

                        else
                            if (sec == 2)
                            {
                                rct.X = Width - 2 - t;
                                rct.Y = 2;

                                rct.Width = rct.Height = t;
                            }

                        break;
                    }

                // Slot k starts below the title plus a 2-pixel gap and steps down by side + 2.
                // With title 26 and l 24, L1 is at y 28 and L2 at y 54.
                case "L":
                    {
                        if (sec <= 0 || sec > _BodyLeftIconNum)
                        {

                        }
                        else
                        {
                            rct.X = 2;
                            rct.Y = _TitleHeigth+2 + (sec - 1) * (l + 2);

                            rct.Width = rct.Height = l;
                        }

                        break;
                    }
                // Mirror of L at x = Width - 2 - r; width 100 and r 24 give x 74.
                case "R":
                    {
                        if (sec <= 0 || sec > _BodyRightIconNum)
                        {
                        }
                        else
                        {
                            rct.X = Width - 2 - r;
                            rct.Y = _TitleHeigth + 2 + (sec - 1) * (r + 2);

                            rct.Width = rct.Height = r;
                        }

                        break;
                    }
                case "B":
                    {
                        if (sec <= 0 || sec > _BottonIconNum)
                        {
                        }
                        else
                        {
                            if (sec > 0)
                            {
                                // Places slot k at l plus (2k - 1) times g, where g = (Width - 2b
                                // - 2(l + 2)) / 2 in integer math. For width 160 with l and b both
                                // 24: g = 30, so B1 sits at x 54 and B2 at x 114. At width 100, g
                                // is 0 and both sit at x 24. Y puts the icon 2 pixels above the
                                // bottom edge.
                                rct.X = l + (Width - 2 * b - 2 * (l + 2)) / 2 * sec + (Width - 2 * b - 2 * (l + 2)) / 2 * (sec - 1);
                                rct.Y = Height - 2 - b;
                                rct.Width = rct.Height = b;
                            }
                        }

                        break;
                    }
                case "D":
                    {
                        if (sec <= 0 || sec > 2)
                        {
                        }
                        else
                        {
                            if (sec > 0)
                            {
                                // Same horizontal formula as B, but at the top of the body
                                // (TitleHeigth + 2). D is always limited to D1 and D2, whatever
                                // the slot counts, and its side is 0 when there are no bottom
                                // slots.
                                rct.X = l + (Width - 2 * b - 2 * (l + 2)) / 2 * sec + (Width - 2 * b - 2 * (l + 2)) / 2 * (sec - 1);
                                rct.Y = _TitleHeigth + 2;
                                rct.Width = rct.Height = b;
                            }
                        }

                        break;
                    }
                default: break;
            }

            return rct;

        }
        #endregion

        #region 枚举
        /// <summary>
        /// Values for ColorORImgForZK; the first value, spelled as it stands, is the default.
        /// </summary>
        public enum Color_Img
        {
            Clor,
            Img,
            ColorAndImg
        }
        #endregion
    }
}
