// Stand-in for the FRT member service's data classes of the member screens (see README). They are
// properties, not fields: ModelEx binds them by reflection.
namespace FRTClient.FRTMember
{
    /// <summary>
    /// A member card type (PB_Member_Typ).
    /// </summary>
    public class PB_Member_Typ
    {
        public int ID { get; set; }
        public string COD { get; set; }
        public string NAM { get; set; }
        public bool JoinJF { get; set; }
        public bool JoinZK { get; set; }
        public int Mode { get; set; }
        public decimal TZLmit { get; set; }
        public bool AllowCash { get; set; }
        public string ORG { get; set; }
    }
}
