// Stand-in for the COM encoder of 第吉尔 low-frequency T cards (type library IssueTCrd): the card on the
// encoder is the file IssueTCrd.card beside the program; WriteCard keeps what it is given there and ReadCard
// returns it.
using System;
using System.IO;

namespace IssueTCrd
{
    public interface DigiCard
    {
        int ReadCard(short port, ref string cardNo, ref string doorID, ref string outDate);
        int WriteCard(short port, string lockDate, ref string cardNo, short floor, short unit, string room, string outDate);
    }

    public class DigiCardClass : DigiCard
    {
        static readonly string CardFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IssueTCrd.card");

        /// <summary>
        /// doorID: 楼栋#楼层#房号; outDate: the card's date, yyyyMMddHHmm. -700 (not a guest card) when the card
        /// is blank.
        /// </summary>
        public int ReadCard(short port, ref string cardNo, ref string doorID, ref string outDate)
        {
            if (!File.Exists(CardFile))
                return -700;
            string[] v = File.ReadAllText(CardFile).Split('\n');
            cardNo = v[1];
            doorID = v[2] + "#" + v[3] + "#" + v[4];
            outDate = v[0];
            return 0;
        }

        public int WriteCard(short port, string lockDate, ref string cardNo, short floor, short unit, string room, string outDate)
        {
            File.WriteAllText(CardFile, string.Join("\n", lockDate, cardNo, floor, unit, room));
            return 0;
        }
    }
}
