namespace QuavaLix.ERP.Model.SystemParameter
{
    public static class StaticData
    {
        /// <summary>
        /// 价格金额显示方式：0 显示单价和金额，1 只显示单价，2 不显示价格
        /// </summary>
        public static int PriceAmountDisplayMode;
    }
}
