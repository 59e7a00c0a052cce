namespace BaseTools.Controls
{
    /// <summary>
    /// 列表项:显示文本和值
    /// </summary>
    public class ListInfo
    {
        public ListInfo(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; private set; }
        public string Value { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
