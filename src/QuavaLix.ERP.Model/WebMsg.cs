namespace QuavaLix.ERP.Model
{
    /// <summary>
    /// 后台返回消息
    /// </summary>
    public class WebMsg
    {
        public int Code { get; set; }

        public object Content { get; set; }
    }
}
