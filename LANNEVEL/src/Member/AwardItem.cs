/*
 * Holds an item identifier and a quantity, both stored as strings behind plain get and set
 * properties.
 */
using System.Windows.Forms;

namespace LANNEVEL.Member
{
    public class AwardItem
    {
        private string _ItemID;

        public string ItemID
        {
            get { return _ItemID; }
            set { _ItemID = value; }
        }

        private string _QTY;

        public string Qty
        {
            get { return _QTY; }
            set { _QTY = value; }
        }


    }
}
