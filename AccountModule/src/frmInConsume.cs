/*
 * Lets an operator add consumption items to the account passed to the constructor, reverse lines
 * already posted, and post the new lines through the FRTARs service. The constructor fills the
 * category and item tile pages, the guest labels and the already posted lines, then adds an
 * on-screen keyboard tab. Items come in from a tile click or from an Enter in the search box, and
 * GetConsume turns the matching item into a new or merged grid row. The grid is the only working
 * state: hidden columns hold the posted (IsSys), reversal (isMinus), parent and free flags that
 * Cancel, Price, SumPrice and OK read back. SumPrice recomputes the total in txtAmount after each
 * change, and OK sends only the rows that are neither posted nor reversals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SysLib;
using Utils;
using FRTClient.FRT;
using FRTClient.FRTARs;
using FRTClient.FRTSys;
using System.Data;
using FRTClient;

namespace AccountModule
{
    public partial class frmInConsume : Form
    {
        /// <summary>
        /// Tile page of consume items. LoadPage creates it, and the category tiles and the 点选 tab
        /// later swap it back into pnlItem.
        /// </summary>
        BaseTools.UI.CommPage itempage;
        /// <summary>
        /// Tile page of consume categories shown in pnlItemType; clicking one reloads itempage with
        /// that category's items.
        /// </summary>
        BaseTools.UI.CommPage typepage;
        /// <summary>
        /// Account ID given to the constructor; it keys the guest lookup, the posted-line query and
        /// every addConsumeItem call.
        /// </summary>
        String BillID;
        private Panel panel1;
        private Panel panel2;
        private Panel panel8;
        private Panel panel7;
        private Panel panel6;
        private DataGridView dgvItem;
        private Label label8;
        private BaseTools.Controls.MyButton btnClose;
        private BaseTools.Controls.MyButton btnOK;
        private BaseTools.Controls.MyButton btnPrice;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyTab myTab1;
        private Panel panel12;
        private Panel panel11;
        private BaseTools.Controls.MyPanel myPanel1;
        private BaseTools.Controls.MyPanel myPanel2;
        private BaseTools.Controls.MyPanel myPanel3;
        private Label label2;
        private Label label6;
        private Panel pnlm;
        private HotelControls.HLine hLine2;
        private HotelControls.HLine hLine4;
        private HotelControls.HLine hLine1;
        private HotelControls.HLine hLine3;
        private Panel pnlRight;
        private BaseTools.Controls.MyTextBox txtAmount;
        private Panel panel5;
        private HotelControls.HLine hLine9;
        private HotelControls.HLine hLine10;
        private HotelControls.HLine hLine11;
        private HotelControls.HLine hLine12;
        private Panel pnlItem;
        private Panel panel3;
        private HotelControls.HLine hLine5;
        private HotelControls.HLine hLine6;
        private HotelControls.HLine hLine7;
        private HotelControls.HLine hLine8;
        private Panel pnlItemType;
        private Panel panel10;
        private HotelControls.HLine hLine13;
        private HotelControls.HLine hLine14;
        private HotelControls.HLine hLine15;
        private HotelControls.HLine hLine16;
        private Panel panel13;
        private TextBox txtSearch;
        private Label lblGuestName;
        private Label lblBillID;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private MyDGVCheckBoxColumn myDGVCheckBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        public Panel pnlTop;
        private Label label10;
        private Panel pnlBottom;
        private Label label11;
        private MyDGVCheckBoxColumn ItemName;
        private DataGridViewTextBoxColumn Qty;
        private MyDGVTextBoxCollumn Price;
        private DataGridViewTextBoxColumn DiscountAmount;
        private MyDGVTextBoxCollumn Amount;
        private DataGridViewCheckBoxColumn FreeFlag;
        private DataGridViewCheckBoxColumn isSys;
        private DataGridViewTextBoxColumn ParentID;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ParentItem;
        private DataGridViewTextBoxColumn ParentItemName;
        private DataGridViewTextBoxColumn ItemID;
        private DataGridViewCheckBoxColumn ChangPriceFlag;
        private DataGridViewCheckBoxColumn isMinus;
        private DataGridViewTextBoxColumn MinusID;
        private DataGridViewCheckBoxColumn IsTip;
        private DataGridViewTextBoxColumn ItemType;
        private DataGridViewTextBoxColumn ClockType;
        private DataGridViewCheckBoxColumn OldFreeFlag;
        private DataGridViewCheckBoxColumn AutoFreeFlag;
        private DataGridViewCheckBoxColumn CanFree;
        private DataGridViewCheckBoxColumn IsParent;
        private DataGridViewTextBoxColumn BillDate;
        private DataGridViewTextBoxColumn FreeType;
        private DataGridViewTextBoxColumn PrintPort;
        private DataGridViewTextBoxColumn PPBID;
       
        /// <summary>
        /// Builds the controls only; BillID stays null and no data is loaded, so the form is usable
        /// only through the other constructor.
        /// </summary>
        public frmInConsume()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters: BillID must be set before the loaders read it, and LoadPage must create
        /// itempage before LoadKeyboard wires a tab that re-adds it and places the new tab against
        /// myTab1.
        /// </summary>
        public frmInConsume(String billid)
            : this()
        {
            this.BillID = billid;
            LoadPage();
            ShowGuestInfo();
            ShowConsume();
            LoadKeyboard();
        }

        /// <summary>
        /// Doubles each single quote and turns null into an empty string, the usual escaping inside
        /// a SQL string literal, e.g. it's becomes it''s, before the value goes between quotes in a
        /// filter string.
        /// </summary>
        private static string SqlValue(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Replaces the grid with the lines already posted to BillID, as returned by
        /// GuestConsumeForCash, marking each one IsSys and checked.
        /// </summary>
        private void ShowConsume()
        {
            FRTARsSoapClient m = FRTARsSoap.GetSoap(SysVar.FRTIP);
            DataTable tb = m.GuestConsumeForCash(FRTARsSoap.GetHeader(), SysVar.HotelID, BillID, 0);
            // Clearing first lets the form be reloaded without keeping old rows, since AddConsume
            // only appends or merges.
            this.dgvItem.Rows.Clear();
            foreach (DataRow dr in tb.Rows)
            {
                ItemInfo it = new ItemInfo();
                it.ID = Utils.ParamUtil.ToInt(dr["ID"]);
                it.ParentID = Utils.ParamUtil.ToInt(dr["ParentID"]);
                it.ItemID = dr["ItemID"].ToString();
                it.Price = Utils.ParamUtil.ToDecimal(dr["Price"]);  
                it.CName = dr["CName"].ToString();
                it.DiscountAmount = Utils.ParamUtil.ToDecimal(dr["DiscountAmount"]);
                it.Amount = Utils.ParamUtil.ToDecimal(dr["Amount"]);
                it.FreeFlag = Utils.ParamUtil.ToBool(dr["FreeFlag"]);
                it.Qty = Utils.ParamUtil.ToInt(dr["Qty"]);
                it.ItemType = Utils.ParamUtil.ToInt(dr["ItemType"]);
                it.ChangPriceFlag = Utils.ParamUtil.ToBool(dr["ChangPriceFlag"]);
                it.Spec = Utils.ParamUtil.ToStr(dr["Spec"]);
                // BillDate must be present in every row: Convert.ToDateTime throws on DBNull,
                // which would stop the whole load.
                it.BillDate = Convert.ToDateTime(dr["BillDate"]);
                it.FreeType = Utils.ParamUtil.ToInt(dr["FreeType"]);
                it.AutoFreeFlag = Utils.ParamUtil.ToBool(dr["CanFree"]);
                it.CanFree = Utils.ParamUtil.ToBool(dr["CanFree"]);
                // A row whose ID equals its ParentID is a top-level line; any other row is a
                // child, which AddConsume shows in green with a " -" prefix and SumPrice leaves
                // out of the total.
                if (it.ID == it.ParentID)
                    it.IsParent = true;
                else
                    it.IsParent = false;
                // IsSys marks the row as posted, so the merge test in AddConsume never folds a new
                // click into it, and OK skips it.
                it.IsSys = true;
                AddConsume(it, true);
            }
           
        }
        /// <summary>
        /// Reads the customer for this hotel and account from bAccCompany. The labels change only
        /// when exactly one row matches; otherwise they keep their designer text.
        /// </summary>
        private void ShowGuestInfo()
        {
            FRTSysSoapClient m = FRTSysSoap.GetSoap(SysVar.FRTIP);
            DataTable tb = m.SelectCodeInfo(FRTSysSoap.GetHeader(), "bAccCompany", "Customer", " and HotelID = '" + SqlValue(SysVar.HotelID) + "' and AccID ='" + SqlValue(BillID) + "'");
            if (tb.Rows.Count == 1)
            {
                DataRow dr = tb.Rows[0];
                lblBillID.Text = BillID;
                lblGuestName.Text = dr["Customer"].ToString();
            }
        }
        /// <summary>
        /// The clicked tile's RMNo is used as the item ID to add.
        /// </summary>
        private void itempage_ClickRoomEvent(object o)
        {
            String itemid = ((BaseTools.UI.ComFunBar)o).RMNo;
            GetConsume(itemid);
            SumPrice();
        }
        /// <summary>
        /// 点项目
        /// </summary>
        /// <param name="itemid"></param>
        private void GetConsume(String itemid)
        {
            // Only active items with ManualRetail=1 and exactly this ItemID qualify; zero or
            // several matches add nothing and raise no message.
            FRTSysSoapClient m = FRTSysSoap.GetSoap(SysVar.FRTIP);
            DataTable tb = m.SelectbConsumeItem(FRTSysSoap.GetHeader(), SysVar.HotelID, "  and bConsumeItem.ValidFlag = 1 and ManualRetail=1  and bConsumeItem.ItemID='" + SqlValue(itemid) + "'");
            String name = "";
            if (tb.Rows.Count == 1)
            {
                DataRow dr = tb.Rows[0];
                ItemInfo it = new ItemInfo();
                String parentiem="";
                String artId = "";
                // ID and ParentID are both -1, so they are equal: the new line counts as
                // top-level, is not shown green, and is included in SumPrice.
                it.ID = -1;
                it.ParentID = -1;
                it.ItemID = dr["ItemID"].ToString();
                it.Price = Utils.ParamUtil.ToDecimal(dr["Price"]);
                if (string.IsNullOrEmpty(name))
                    it.CName = dr["CName"].ToString();
                else
                    it.CName = name;
                it.DiscountAmount = 0;
                // A new line starts at quantity 1, so its amount is simply the unit price.
                it.Amount = Utils.ParamUtil.ToDecimal(dr["Price"]);
                it.Qty = 1;
                // CanFree comes from the item's FreeFlag column and is only stored in the hidden
                // CanFree cell.
                it.CanFree = Utils.ParamUtil.ToBool(dr["FreeFlag"]);

                it.IsSys = false;
                it.ArtID = artId;
                it.ItemType = Utils.ParamUtil.ToInt(dr["ItemType"]);
                it.ChangPriceFlag = Utils.ParamUtil.ToBool(dr["ChangPriceFlag"]);
                it.ClockType = parentiem;
                it.AutoFreeFlag = Utils.ParamUtil.ToBool(dr["AutoFreeFlag"]);
                it.PPBID = Utils.ParamUtil.ToStr(dr["PPBID"]);
                // An auto-free item is added already marked free (FreeType 1), so SumPrice
                // excludes it and OK posts it with the free flag set to 1.
                if (it.AutoFreeFlag)
                {
                    it.FreeFlag = true;
                    it.FreeType = 1;
                }
                else
                {
                   it.FreeFlag = false;
                   it.FreeType = 0;
                }
                AddConsume(it, false);
            }
        }
      
        /// <summary>
        /// Adds a line, or bumps the quantity of a matching line. The merge paths return before
        /// SumPrice, so callers that add items call SumPrice themselves.
        /// </summary>
        private void AddConsume(ItemInfo it, bool sel)
        {
            bool exists = false;
            for (int i = 0; i < dgvItem.Rows.Count; i++)
            {
                MyDGVCheckBoxCell cell = dgvItem.Rows[i].Cells["ItemName"] as MyDGVCheckBoxCell;
                // Lines without a parent item merge only through the test below; lines with a
                // parent item merge by ItemID plus parent code and parent name.
                if (string.IsNullOrEmpty(it.ParentItem))
                {
                    string name = cell.DefCheckBoxText;
                    // A merge needs the same ItemID, a row that is neither posted nor a reversal,
                    // and the same displayed name. Child rows carry a " -" prefix, so they never
                    // merge with a plain line of the same item.
                    if (this.dgvItem.Rows[i].Cells["ItemID"].Value.ToString() == it.ItemID
                        && !Utils.ParamUtil.ToBool(this.dgvItem.Rows[i].Cells["IsSys"].Value)
                        && !Utils.ParamUtil.ToBool(this.dgvItem.Rows[i].Cells["isMinus"].Value)
                        && name == it.CName ) 

                    {
                        // Example: a line at 12.50 × 1 receiving a second click becomes qty 2 and
                        // amount 25.00; the amount is recomputed from the Price cell, not added
                        // to.
                        this.dgvItem.Rows[i].Cells["Qty"].Value = ParamUtil.ToInt(this.dgvItem.Rows[i].Cells["Qty"].Value) + 1;
                        this.dgvItem.Rows[i].Cells["Amount"].Value = ParamUtil.ToDecimal(this.dgvItem.Rows[i].Cells["Price"].Value) * Convert.ToDecimal(ParamUtil.ToInt(this.dgvItem.Rows[i].Cells["Qty"].Value));
                        return;
                    }
                }
                else
                {
                    if (this.dgvItem.Rows[i].Cells["ItemID"].Value.ToString() == it.ItemID
                        && it.ParentItem == ParamUtil.ToStr(this.dgvItem.Rows[i].Cells["ParentItem"].Value)
                        && ParamUtil.ToStr(this.dgvItem.Rows[i].Cells["ParentItemName"].Value) == it.ParentItemName)
                    {
                        // A matching line with quantity 0 is left as it is but still counts as
                        // found, so no new row is added for it.
                        if (ParamUtil.ToInt(this.dgvItem.Rows[i].Cells["Qty"].Value) != 0)
                        {
                            this.dgvItem.Rows[i].Cells["Qty"].Value = ParamUtil.ToInt(this.dgvItem.Rows[i].Cells["Qty"].Value) + 1;
                            this.dgvItem.Rows[i].Cells["Amount"].Value = ParamUtil.ToDecimal(this.dgvItem.Rows[i].Cells["Price"].Value) * Convert.ToDecimal(ParamUtil.ToInt(this.dgvItem.Rows[i].Cells["Qty"].Value));
                        }
                        exists = true;
                    }
                }
                if (exists)
                    return;
            }
            // With AllowUserToAddRows off, the row just added is always the last one, which is why
            // the index is Count - 1.
            this.dgvItem.Rows.Add();

            string parentitem = ParamUtil.ToStr(it.ParentItem);

            int index = this.dgvItem.Rows.Count - 1;
            MyDGVCheckBoxCell cell1 = this.dgvItem.Rows[index].Cells["ItemName"] as MyDGVCheckBoxCell;
            MyDGVTextBoxCell cell2 = this.dgvItem.Rows[index].Cells["Price"] as MyDGVTextBoxCell;
            // Child lines, with a parent item code or a ParentID that differs from the ID, are
            // shown in green and indented with " -" in the name cell.
            if (!string.IsNullOrEmpty(parentitem) || it.ParentID != it.ID)
            {
                this.dgvItem.Rows[index].DefaultCellStyle.ForeColor = Color.Green;
                cell1.DefCheckBoxText = " -" + it.CName;
            }
            else
            {
                cell1.DefCheckBoxText = it.CName;
            }
            // DefIndex is the 1-based row number shown in the custom name cell.
            cell1.DefIndex = index + 1;
            cell1.Needs = it.Spec;
            
            // The name column is a checkbox cell: loaded lines come in checked (sel true) and new
            // clicks unchecked.
            this.dgvItem.Rows[index].Cells["ItemName"].Value =  sel;
            this.dgvItem.Rows[index].Cells["Qty"].Value =  it.Qty;
            if (!string.IsNullOrEmpty(it.ArtID))
                cell2.DefDarwText = it.ArtID;
            this.dgvItem.Rows[index].Cells["Price"].Value = it.Price;
            this.dgvItem.Rows[index].Cells["DiscountAmount"].Value = it.DiscountAmount;
            this.dgvItem.Rows[index].Cells["Amount"].Value = it.Amount;
            this.dgvItem.Rows[index].Cells["FreeFlag"].Value = it.FreeFlag;
            // OldFreeFlag keeps the free flag as first added, alongside FreeFlag, which can
            // change.
            this.dgvItem.Rows[index].Cells["OldFreeFlag"].Value = it.FreeFlag;
            this.dgvItem.Rows[index].Cells["IsSys"].Value = it.IsSys;
            this.dgvItem.Rows[index].Cells["ParentID"].Value = it.ParentID;
            this.dgvItem.Rows[index].Cells["ParentItem"].Value = it.ParentItem;
            this.dgvItem.Rows[index].Cells["ParentItemName"].Value = it.ParentItemName;
            this.dgvItem.Rows[index].Cells["ID"].Value = it.ID;
            this.dgvItem.Rows[index].Cells["ItemID"].Value = it.ItemID;
            this.dgvItem.Rows[index].Cells["ItemType"].Value = it.ItemType;
            this.dgvItem.Rows[index].Cells["ChangPriceFlag"].Value = it.ChangPriceFlag;
            this.dgvItem.Rows[index].Cells["ClockType"].Value = it.ClockType;
            this.dgvItem.Rows[index].Cells["IsParent"].Value = it.IsParent;
            this.dgvItem.Rows[index].Cells["BillDate"].Value = it.BillDate;
            this.dgvItem.Rows[index].Cells["FreeType"].Value = it.FreeType;
            this.dgvItem.Rows[index].Cells["AutoFreeFlag"].Value = it.AutoFreeFlag;
            
            this.dgvItem.Rows[index].Cells["CanFree"].Value = it.CanFree;
            this.dgvItem.Rows[index].Cells["PPBID"].Value = it.PPBID;

            // Selecting the new row matters because SumPrice recomputes only when some row is
            // selected.
            this.dgvItem.Rows[index].Selected = true;
            SetGridBackColor();
            SumPrice();
        }

        /// <summary>
        /// Builds both tile pages: categories from SelectbConsumeType keyed by Code, and items
        /// keyed by ItemID that list ID, name and price.
        /// </summary>
        private void LoadPage()
        {
            #region 项目类型
            typepage = new BaseTools.UI.CommPage();
            typepage.XmlPath = SysVar.AppPath + "CStyle\\ConsumeType.xml";
            typepage.DefListField.Add("Code");
            typepage.DefListField.Add("Name");
            typepage.KeyField = "Code";
            typepage.Dock = DockStyle.Fill;
            typepage.DefBackColor = Color.Pink;
            typepage.ClickRoomEvent += new BaseTools.UI.CommPage.OnClickRoomEvent(typepage_ClickRoomEvent);
            DataTable tbtype = FRTSysSoap.SelectbConsumeType();
            typepage.RoomData = tbtype;
            // Clearing first keeps a single tile page in the panel if LoadPage runs again.
            pnlItemType.Controls.Clear();
            pnlItemType.Controls.Add(typepage);
            typepage.InitRoom();
            #endregion

            #region-- 消费类型-------
            itempage = new BaseTools.UI.CommPage();
            itempage.XmlPath = SysVar.AppPath + "CStyle\\Consume.xml";
            itempage.DefListField.Add("ItemID");
            itempage.DefListField.Add("CName");
            itempage.DefListField.Add("Price");
            itempage.KeyField = "ItemID";
            itempage.Dock = DockStyle.Fill;
            itempage.DefBackColor = SysVar.DefBackColor;
            itempage.ClickRoomEvent+=new BaseTools.UI.CommPage.OnClickRoomEvent(itempage_ClickRoomEvent);
            FRTSysSoapClient m = FRTSysSoap.GetSoap(SysVar.FRTIP);
            DataTable tb = null;
            // When categories exist, the first one is pre-selected and only its items are shown;
            // with no categories, every active manual-retail item is listed.
            if (tbtype.Rows.Count > 0)
            {
                typepage.SetSelectRoom(tbtype.Rows[0]["Code"].ToString());
                tb = m.SelectbConsumeItem(FRTSysSoap.GetHeader(), SysVar.HotelID, " and bConsumeItem.ValidFlag = 1 and ManualRetail=1 and ConsTypeID='" + SqlValue(tbtype.Rows[0]["Code"].ToString()) + "'");
            }
            else
            {
                tb = m.SelectbConsumeItem(FRTSysSoap.GetHeader(), SysVar.HotelID, " and bConsumeItem.ValidFlag = 1 and ManualRetail=1 ");
            }
            itempage.RoomData = tb;
            pnlItem.Controls.Clear();
            pnlItem.Controls.Add(itempage);
            itempage.InitRoom();
            #endregion
        }
      
        /// <summary>
        /// 键盘页:"键盘"在pnlItem中换上屏幕键盘,"点选"换回项目磁贴
        /// </summary>
        private void LoadKeyboard()
        {
            // Adds a 键盘 tab beside the designer's 点选 tab. The two tabs switch pnlItem between the
            // on-screen keyboard and the item tiles.
            ConsumeModule.Keyboard keyboard = new ConsumeModule.Keyboard();
            keyboard.KeyClickEvent += new ConsumeModule.Keyboard.keyClickEvent(keyboard_KeyClickEvent);
            BaseTools.Controls.MyTab myTab2 = new BaseTools.Controls.MyTab();
            myTab2.Name = "myTab2";
            myTab2.DefTitle = myTab2.Text = "键盘";
            myTab2.DefBorderColor = myTab1.DefBorderColor;
            myTab2.DefFont = myTab1.DefFont;
            // The new tab copies myTab1's size and sits 1 pixel to its right: with myTab1 at x 1
            // and width 100, Right is 101, so myTab2 starts at x 102.
            myTab2.Bounds = new Rectangle(myTab1.Right + 1, myTab1.Top, myTab1.Width, myTab1.Height);
            myTab2.TabPageIndex = 1;
            myTab2.TabPath = 1;
            panel6.Controls.Add(myTab2);
            // 点选 swaps the tiles back in only while the keyboard is showing, so clicking it when
            // the tiles are already shown does nothing.
            myTab1.Click += delegate { if (IsKeyBorad()) { pnlItem.Controls.Clear(); pnlItem.Controls.Add(itempage); } };
            myTab2.Click += delegate { pnlItem.Controls.Clear(); pnlItem.Controls.Add(keyboard); };
        }

        /// <summary>
        /// Only the key whose command is "59" is handled here, and it closes the form; every other
        /// key is ignored.
        /// </summary>
        private void keyboard_KeyClickEvent(object ob)
        {
            if ((ob as BaseTools.Controls.MyKey).command == "59")
            
            {
                this.Close();
            }
        }
        /// <summary>
        /// Loads the clicked category's active manual-retail items into itempage and puts the tiles
        /// back in pnlItem, even if the keyboard was showing.
        /// </summary>
        private void typepage_ClickRoomEvent(object o)
        {
            FRTSysSoapClient m = FRTSysSoap.GetSoap(SysVar.FRTIP);
            DataTable tb = m.SelectbConsumeItem(FRTSysSoap.GetHeader(), SysVar.HotelID, " and bConsumeItem.ValidFlag = 1 and ManualRetail=1 and ConsTypeID='" + SqlValue(((BaseTools.UI.ComFunBar)o).RMNo) + "'");
            itempage.RoomData = tb;
            pnlItem.Controls.Clear();
            pnlItem.Controls.Add(itempage);
            itempage.InitRoom();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Cancel acts on the selected row in one of two ways. An unposted line is removed. A
        /// posted line stays and gets a reversal line appended under it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (dgvItem.Rows.Count <= 0)
                return;
            if (dgvItem.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择数据！","提示",MessageBoxButtons.OK);
                return;
            }
            // MultiSelect is off, so the first selected row is the only one.
            int rowid = dgvItem.SelectedRows[0].Index;
            if (!Utils.ParamUtil.ToBool(dgvItem.Rows[rowid].Cells["isSys"].Value))
            {
                // Removing a reversal line also finds its original through MinusID, restores black
                // regular text and clears that original's isMinus flag, so it counts in the total
                // again.
                if (Utils.ParamUtil.ToBool(dgvItem.Rows[rowid].Cells["isMinus"].Value))
                {
                    string id=Utils.ParamUtil.ToStr(dgvItem.Rows[rowid].Cells["MinusID"].Value);
                    for (int i = 0; i < dgvItem.Rows.Count; i++)
                    {
                        if (Utils.ParamUtil.ToBool(dgvItem.Rows[i].Cells["isMinus"].Value)
                            && Utils.ParamUtil.ToStr(dgvItem.Rows[i].Cells["ID"].Value) ==id 
                            )
                        {
                            dgvItem.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                            dgvItem.Rows[i].DefaultCellStyle.Font = new Font("宋体", 12, FontStyle.Regular);
                            dgvItem.Rows[i].Cells["isMinus"].Value = false;
                            break;
                        }
                    }
                }
                // After removal the last row is selected, so SumPrice still sees a selection and
                // refreshes the total.
                dgvItem.Rows.RemoveAt(rowid);
                if (dgvItem.Rows.Count > 0)
                    dgvItem.Rows[dgvItem.Rows.Count - 1].Selected = true;
                SumPrice();
                return;
            }
            else
            {
                // The reversal copies the posted line with quantity and amount negated. Example:
                // qty 2, amount 30.00 gives qty -2, amount -30.00, with MinusID set to the
                // original's ID.
                ItemInfo it = new ItemInfo();
                it.ID = -1;
                it.ParentID = -1;
                it.ItemID = Utils.ParamUtil.ToStr(dgvItem.Rows[rowid].Cells["ItemID"].Value);
                it.Price = Utils.ParamUtil.ToDecimal(dgvItem.Rows[rowid].Cells["Price"].Value);
                MyDGVCheckBoxCell cell = this.dgvItem.Rows[rowid].Cells["ItemName"] as MyDGVCheckBoxCell;
                it.CName = cell.DefCheckBoxText;
                it.DiscountAmount = Utils.ParamUtil.ToDecimal(dgvItem.Rows[rowid].Cells["DiscountAmount"].Value);
                it.Amount = 0 - Utils.ParamUtil.ToDecimal(dgvItem.Rows[rowid].Cells["Amount"].Value);
                it.FreeFlag = Utils.ParamUtil.ToBool(dgvItem.Rows[rowid].Cells["FreeFlag"].Value);
                it.Qty = -Utils.ParamUtil.ToInt(dgvItem.Rows[rowid].Cells["Qty"].Value);
                it.MinusID = Utils.ParamUtil.ToInt(dgvItem.Rows[rowid].Cells["ID"].Value);
                // The original is flagged isMinus and struck through in red, which drops it from
                // SumPrice.
                dgvItem.Rows[rowid].Cells["isMinus"].Value = true;
                it.IsSys = true;
                dgvItem.Rows[rowid].DefaultCellStyle.ForeColor = Color.Red;
                dgvItem.Rows[rowid].DefaultCellStyle.Font = new Font("宋体", 12, FontStyle.Strikeout);
                AddConsumeMinus(it, false);
            }
        }

        /// <summary>
        /// Appends a reversal line without trying to merge it. Because isMinus is true on both this
        /// row and its original, SumPrice leaves out both: a 50.00 total that includes a 30.00
        /// posted line falls to 20.00.
        /// </summary>
        private void AddConsumeMinus(ItemInfo it, bool sel)
        {
            
            this.dgvItem.Rows.Add();
             
            string parentitem = ParamUtil.ToStr(it.ParentItem);
           
            int index = this.dgvItem.Rows.Count - 1;
            MyDGVCheckBoxCell cell1 = this.dgvItem.Rows[index].Cells["ItemName"] as MyDGVCheckBoxCell;
            if (!string.IsNullOrEmpty(parentitem) || it.ParentID != it.ID)
            {
                // Child reversals get a " - " prefix, with a space after the dash, unlike the " -"
                // used by AddConsume.
                cell1.DefCheckBoxText = " - " + it.CName;
            }
            else
            {
                cell1.DefCheckBoxText = it.CName;
            }
            cell1.DefIndex = index + 1;
            this.dgvItem.Rows[index].Cells["ItemName"].Value = sel;
            this.dgvItem.Rows[index].Cells["Qty"].Value = it.Qty;


            this.dgvItem.Rows[index].Cells["Price"].Value = it.Price;
          
            this.dgvItem.Rows[index].Cells["DiscountAmount"].Value = it.DiscountAmount;
            this.dgvItem.Rows[index].Cells["Amount"].Value = it.Amount;
            this.dgvItem.Rows[index].Cells["FreeFlag"].Value = it.FreeFlag;
            // IsSys false is what lets a later Cancel on this row take the removal path and
            // restore the original.
            this.dgvItem.Rows[index].Cells["IsSys"].Value = false;
            this.dgvItem.Rows[index].Cells["ParentID"].Value = it.ParentID;
            this.dgvItem.Rows[index].Cells["ParentItem"].Value = it.ParentItem;
            this.dgvItem.Rows[index].Cells["ID"].Value = it.ID;
            this.dgvItem.Rows[index].Cells["ItemID"].Value = it.ItemID;
            this.dgvItem.Rows[index].Cells["isMinus"].Value = true;
            this.dgvItem.Rows[index].Cells["MinusID"].Value = it.MinusID;

            this.dgvItem.Rows[index].Selected = true;
            this.dgvItem.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
            this.dgvItem.Rows[index].DefaultCellStyle.Font = new Font("宋体", 12, FontStyle.Strikeout);
            SetGridBackColor();
            SumPrice();
        }
        /// <summary>
        /// Repaints every row's background so the stripes alternate by index: even rows gainsboro,
        /// odd rows powder blue.
        /// </summary>
        private void SetGridBackColor()
        {
            for (int i = 0; i < dgvItem.Rows.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dgvItem.Rows[i].DefaultCellStyle.BackColor = Color.Gainsboro;
                }
                else
                {
                    dgvItem.Rows[i].DefaultCellStyle.BackColor = Color.PowderBlue;
                }
            }
        }

        /// <summary>
        /// Lets the operator reprice the selected line only when it is unposted and its
        /// ChangPriceFlag is set; any other row is ignored without a message.
        /// </summary>
        private void btnPrice_Click(object sender, EventArgs e)
        {
            if (dgvItem.Rows.Count <= 0)
                return;
            if (dgvItem.SelectedRows.Count > 0)
            {
                int rowid = dgvItem.SelectedRows[0].Index;
                if (!Utils.ParamUtil.ToBool(dgvItem.Rows[rowid].Cells["isSys"].Value) && Utils.ParamUtil.ToBool(dgvItem.Rows[rowid].Cells["ChangPriceFlag"].Value))
                {
                    using (frmDefPrice frmD = new frmDefPrice(Utils.ParamUtil.ToDecimal(this.dgvItem.Rows[rowid].Cells["Price"].Value)))
                    {
                        if ((frmD.ShowDialog()) == DialogResult.OK)
                        {
                            // Both cells are rewritten from the new price. Example: qty 3 repriced
                            // to 8.00 gives an amount of 24.00.
                            this.dgvItem.Rows[rowid].Cells["Price"].Value =  frmD.Price;
                            this.dgvItem.Rows[rowid].Cells["Amount"].Value = frmD.Price * Utils.ParamUtil.ToDecimal(this.dgvItem.Rows[rowid].Cells["Qty"].Value);
                            SumPrice();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 条码枪
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, which a barcode scanner sends after the code, adds the item whose ID is the
            // trimmed text and clears the box. An unknown code just clears it.
            if (e.KeyChar == '\r')
            {
                GetConsume(txtSearch.Text.Trim());
                SumPrice();
                txtSearch.Text = "";
            }
        }
        /// <summary>
        /// Recomputes the total shown in txtAmount. An empty grid shows 0.00; rows with none
        /// selected leave the text unchanged.
        /// </summary>
        private void SumPrice()
        {
            if (dgvItem.Rows.Count <= 0)
            {
                txtAmount.Text = "0.00";
                return;
            }

            if (dgvItem.SelectedRows.Count > 0)
            {
                decimal my_Amount = 0; decimal my_DisAmount = 0;
                for (int i = 0; i < dgvItem.Rows.Count; i++)
                {
                    // Only paying top-level lines count: not free, not reversed or a reversal, ID
                    // equal to ParentID and no parent item. With 25.00 paid, 10.00 free and a
                    // child line, the total is 25.00.
                    if (!Utils.ParamUtil.ToBool(dgvItem.Rows[i].Cells["FreeFlag"].Value)
                        && !Utils.ParamUtil.ToBool(dgvItem.Rows[i].Cells["isMinus"].Value)
                        && Utils.ParamUtil.ToInt(dgvItem.Rows[i].Cells["ID"].Value) == Utils.ParamUtil.ToInt(dgvItem.Rows[i].Cells["ParentID"].Value)
                        && Utils.ParamUtil.ToStr(dgvItem.Rows[i].Cells["ParentItem"].Value) == "")
                    {
                        my_Amount += Utils.ParamUtil.ToDecimal(dgvItem.Rows[i].Cells["Amount"].Value);
                        my_DisAmount += Utils.ParamUtil.ToDecimal(dgvItem.Rows[i].Cells["DiscountAmount"].Value);
                    }
                }

                // The sum is rounded by FRTSysSoap.getRound before being written with two
                // decimals.
                my_Amount = FRTSysSoap.getRound(my_Amount);
                my_DisAmount = FRTSysSoap.getRound(my_DisAmount);
                txtAmount.Text = my_Amount.ToString("f2");
            }

        }
      
        /// <summary>
        /// Posts each new line to BillID, skipping posted rows and reversal rows. With an empty
        /// grid nothing happens and the form stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string Msg=null;
            string p = FRTSysSoap.GetParaValue("ConsumePrints", "1");
            if (dgvItem.Rows.Count <= 0)
            {
            }
            else
            {
                for (int i = 0; i < dgvItem.Rows.Count; i++)
                {
                    int typeid = Utils.ParamUtil.ToInt(dgvItem.Rows[i].Cells["ItemType"].Value);
                    String itemid =Utils.ParamUtil.ToStr(dgvItem.Rows[i].Cells["ItemID"].Value);
                    MyDGVCheckBoxCell cell =  dgvItem.Rows[i].Cells["ItemName"] as MyDGVCheckBoxCell;
                    string itemname=cell.DefCheckBoxText;
                    // New lines carry ParentID -1 from GetConsume, and that is the parent ID sent
                    // to the service.
                    long parentid = Utils.ParamUtil.ToInt(dgvItem.Rows[i].Cells["ParentID"].Value);
                    decimal qty = Utils.ParamUtil.ToDecimal(dgvItem.Rows[i].Cells["Qty"].Value);
                    decimal price = Utils.ParamUtil.ToDecimal(dgvItem.Rows[i].Cells["Price"].Value);
                    string outlet =SysVar.sysinfo.AreaCode;
                    int freeflang = 0;
                    if (Utils.ParamUtil.ToBool(dgvItem.Rows[i].Cells["FreeFlag"].Value))
                        freeflang = 1;
                    int needsrv = 0; int roompart = 0;

                    string appguest = ""; string payno = ""; string artid ="";
                    long ingroupid = 0;

                    string acctproduct = ""; string ieaccid = ""; string needs = cell.Needs; string ppbid = Utils.ParamUtil.ToStr(dgvItem.Rows[i].Cells["PPBID"].Value); string clocktype = Utils.ParamUtil.ToStr(dgvItem.Rows[i].Cells["ClockType"].Value);
                    long sPrice = 0; long needUpdate = 0; long billid=0;
                    // Only rows that are neither posted nor a reversal are sent. The first refusal
                    // shows the service's message and stops, leaving the later lines unsent.
                    if (!(Utils.ParamUtil.ToBool(dgvItem.Rows[i].Cells["IsSys"].Value) || Utils.ParamUtil.ToBool(dgvItem.Rows[i].Cells["isMinus"].Value)))
                    {
                        FRTARsSoapClient m = FRTARsSoap.GetSoap(SysVar.FRTIP);
                        if (!m.addConsumeItem(FRTARsSoap.GetHeader(), SysVar.HotelID, SysVar.sysinfo.AreaCode, SysVar.sysinfo.UserID, BillID,"","", itemid, itemname, parentid, qty, price, outlet, freeflang, needsrv, roompart, appguest, payno, artid, "", ingroupid, acctproduct, ieaccid, needs, ppbid, ref Msg))
                        {
                            MessageBox.Show(Msg, "提示", MessageBoxButtons.OK);
                            return;
                        }
                        // An accepted line is posted now, so pressing OK again after a later
                        // refusal does not send it twice.
                        dgvItem.Rows[i].Cells["IsSys"].Value = true;
                    }
                }
                // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
           
        }

        /// <summary>
        /// Moves posted rows from one parent to another: every IsSys row whose ParentID equals
        /// OldParentID gets NewParentID. The itemID argument is not read.
        /// </summary>
        private void UpdateSysParentID(long OldParentID, long NewParentID,string itemID)
        {
            for (int i = 0; i < dgvItem.Rows.Count; i++)
            {
                if (Convert.ToInt32(dgvItem.Rows[i].Cells["ParentID"].Value) == OldParentID
                    && Utils.ParamUtil.ToBool(dgvItem.Rows[i].Cells["IsSys"].Value))
                {
                    dgvItem.Rows[i].Cells["ParentID"].Value = NewParentID;
                }
            }
        }
        /// <summary>
        /// Gives every unposted row whose parent item code and parent name both match the supplied
        /// ParentID.
        /// </summary>
        private void UpdateParentID(long ParentID, string itemID,string itemName)
        {
            for (int i = 0; i < dgvItem.Rows.Count; i++)
            {
                if (Utils.ParamUtil.ToStr(dgvItem.Rows[i].Cells["ParentItem"].Value) == itemID
                   && Utils.ParamUtil.ToStr(dgvItem.Rows[i].Cells["ParentItemName"].Value) == itemName
                    && !Utils.ParamUtil.ToBool(dgvItem.Rows[i].Cells["IsSys"].Value))
                {
                    dgvItem.Rows[i].Cells["ParentID"].Value = ParentID;
                }
            }
        }
        /// <summary>
        /// Compares the control's full type name, so it is true exactly while the ConsumeModule
        /// keyboard is in pnlItem.
        /// </summary>
        private bool IsKeyBorad()
        {
            foreach (Control c in pnlItem.Controls)
            {
                if (c.GetType().ToString() == "ConsumeModule.Keyboard")
                {
                    return true;
                }
            }
            return false;
        }

       

        /// <summary>
        /// Puts focus in the search box on first display so scanner input lands there.
        /// </summary>
        private void frmInConsume_Shown(object sender, EventArgs e)
        {
            txtSearch.Focus();
        }
        /// <summary>
        /// F6 brings focus back to the search box from anywhere on the form; the key still goes on
        /// to base processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F6)
            {
                this.txtSearch.Focus();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }
    }
}
