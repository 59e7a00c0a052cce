namespace BaseForm
{
    /// <summary>
    /// interface更新界面
    /// </summary>
    public interface BaseUpdateInterface
    {
        /// <summary>
        /// Called when the implementer should refresh its displayed content.
        /// </summary>
        void UpdateSub();
    }
}
