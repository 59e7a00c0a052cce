namespace HotelControls
{
    /// <summary>
    /// 下拉框类型
    /// </summary>
    public enum CombboBoxMod
    {
        EnableMod,//输入可用
        DisableMod//输入不可用
    }
}
