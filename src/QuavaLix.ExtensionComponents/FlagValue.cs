namespace QuavaLix.ExtensionComponents
{
    /// <summary>
    /// 回复网页的消息 {flag}
    /// </summary>
    public class FlagValue<T>
    {
        public FlagValue(T flag)
        {
            this.flag = flag;
        }

        public T flag { get; }
    }
}
