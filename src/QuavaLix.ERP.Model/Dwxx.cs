namespace QuavaLix.ERP.Model
{
    /// <summary>
    /// 单位信息
    /// </summary>
    public class Dwxx
    {
        /// <summary>
        /// 公司地址
        /// </summary>
        public string Gsdz { get; set; }

        /// <summary>
        /// 单位电话
        /// </summary>
        public string Dwdh { get; set; }

        /// <summary>
        /// 单位传真
        /// </summary>
        public string Dwcz { get; set; }

        /// <summary>
        /// 单位网址
        /// </summary>
        public string Dwwz { get; set; }

        /// <summary>
        /// 业务简称
        /// </summary>
        public string Ywjc { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// 单位全称
        /// </summary>
        public string Dwqc { get; set; }

        /// <summary>
        /// 单位简称
        /// </summary>
        public string Dwjc { get; set; }
    }
}
