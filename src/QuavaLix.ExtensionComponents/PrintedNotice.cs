namespace QuavaLix.ExtensionComponents
{
    /// <summary>
    /// 打印回写参数 {listName, qxcs, value}
    /// </summary>
    public class PrintedNotice<T1, T2, T3>
    {
        public PrintedNotice(T1 listName, T2 qxcs, T3 value)
        {
            this.listName = listName;
            this.qxcs = qxcs;
            this.value = value;
        }

        public T1 listName { get; }

        public T2 qxcs { get; }

        public T3 value { get; }
    }
}
