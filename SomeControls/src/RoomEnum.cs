namespace SomeControls
{
    /// <summary>
    /// 房态图用到的枚举
    /// </summary>
    public static class RoomEnum
    {
        /// <summary>
        /// 房态: 空净 空脏 空房已查 住净 住脏 维修 预订 锁房 分配 未知
        /// </summary>
        public enum RoomState { VC, VD, VR, OC, OD, OO, RE, LK, AS, UK }
        /// <summary>
        /// 客人类型
        /// </summary>
        public enum GuestTyp { UnDefine }
        /// <summary>
        /// 房价类型
        /// </summary>
        public enum RoomPriceTyp { UnDefine }
    }
}
