/*
 * Defines the two card kinds a scanner can be asked to read.
 */
using System.Windows.Forms;
using Utils;

namespace ScanModule
{
    public class CardType
    {
        public enum TCard
        {
            firstCard = 0,
            SecondCard = 1
        }
    }
}
