namespace MIVINEXModels.Custom
{
    /// <summary>
    /// This is the result of submitting a payment. Every member except accountRemain is text, so
    /// amounts must be parsed before use.
    /// </summary>
    public class PayReturn
    {
        /// <summary>
        /// 提交结果成功回执
        /// </summary>
        public string result { get; set; }
        /// <summary>
        /// 失败提示
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 提交的合并订单编号
        /// </summary>
        public string BillCode { get; set; }

        public string SchoolCode { get; set; }
        /// <summary>
        /// 支付的唯一流水号+"_"+支付类型，支付宝返回合作伙伴流水号
        /// </summary>
        public string trade_no { get; set; }

        /// <summary>
        /// This starts as "0.00", so an unset amount reads as a zero string, whereas total_fee
        /// stays null until assigned.
        /// </summary>
        string _total_Amount = "0.00";
        /// <summary>
        /// 支付宝此次返回的总金额
        /// </summary>
        public string total_Amount
        {
            get
            {
                return _total_Amount;
            }
            set
            {
                _total_Amount = value;
            }
        }
        /// <summary>
        /// 支付到支付宝商家账户上的金额
        /// </summary>
        public string total_fee { get; set; }
        /// <summary>
        /// 账户余额
        /// </summary>
        public decimal accountRemain { get; set; }
    }
}
