namespace PubEnumForMember
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OperaterTyp
    {
        UnDefine,
        Add,
        Edt,
        Del,
        View
    }
}
