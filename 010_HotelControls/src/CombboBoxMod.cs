namespace HotelControls
{
    public enum CombboBoxMod
    {
        /// <summary>
        /// The member comments give the meaning: input is disabled in this mode.
        /// </summary>
        EnableMod,//输入不可用
        NoEnableMod//输入可用
    }
}
