namespace QuavaLix.ExtensionComponents
{
    /// <summary>
    /// 模板列表的一行（colno 绑定列表的列）
    /// </summary>
    public class ValueBox<T>
    {
        public ValueBox(T colno)
        {
            this.colno = colno;
        }

        public T colno { get; }
    }
}
