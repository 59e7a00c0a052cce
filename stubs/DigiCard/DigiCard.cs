// Stand-in for the COM encoder of 第吉尔 MF1 door-lock cards (type library DigiCard): the card on the encoder
// is the file DigiCard.card beside the program; WriteCard keeps what it is given there and ReadCard returns it.
using System;
using System.IO;

namespace DigiCard
{
    public interface MF1Card
    {
        int ReadCard(short port, ref string cardno, ref string pwd, ref string info2, ref string info);
        int WriteCard(short port, ref string beg, ref string end, ref string psd, ref short lou, ref short ceng, ref string room, ref string pin);
    }

    public class MF1CardClass : MF1Card
    {
        static readonly string CardFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DigiCard.card");

        /// <summary>
        /// cardno and pwd: the card's password; info2: 楼栋#楼层#房号#开始; info: the end, yyyy-MM-dd HH:mm.
        /// -236 when there is no card.
        /// </summary>
        public int ReadCard(short port, ref string cardno, ref string pwd, ref string info2, ref string info)
        {
            if (!File.Exists(CardFile))
                return -236;
            string[] v = File.ReadAllText(CardFile).Split('\n');
            cardno = pwd = v[2];
            info2 = v[3] + "#" + v[4] + "#" + v[5] + "#" + v[0];
            info = DateTime.ParseExact(v[1], "yyyyMMddHHmm", null).ToString("yyyy-MM-dd HH:mm");
            return 0;
        }

        /// <summary>
        /// beg and end are yyyyMMddHHmm.
        /// </summary>
        public int WriteCard(short port, ref string beg, ref string end, ref string psd, ref short lou, ref short ceng, ref string room, ref string pin)
        {
            File.WriteAllText(CardFile, string.Join("\n", beg, end, psd, lou, ceng, room, pin));
            return 0;
        }
    }
}
