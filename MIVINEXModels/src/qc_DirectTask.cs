using System;

namespace MIVINEXModels
{
    /// <summary>
    /// 视频直播方案
    /// </summary>
    public class qc_DirectTask
    {
        #region 实体属性

        /// <summary>
        /// 视频直播方案编码
        /// </summary>
        public string DirectTaskCode { get; set; }

        /// <summary>
        /// 视频直播方案名称
        /// </summary>
        public string DirectTaskName { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 简介
        /// </summary>
        public string Abstruct { get; set; }

        /// <summary>
        /// 主题封面
        /// </summary>
        public string CoverPic { get; set; }

        /// <summary>
        /// 讲师编码
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 年级编码
        /// </summary>
        public string GradeCode { get; set; }

        /// <summary>
        /// 课程编码
        /// </summary>
        public string CourseCode { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 创建人员
        /// </summary>
        public string CreatePerson { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// 修改人员
        /// </summary>
        public string UpdatePerson { get; set; }

        /// <summary>
        /// 促销价
        /// </summary>
        private decimal _discountprice = 0;
        /// <summary>
        /// Plan-level prices mirror those on qc_Direct, and each defaults to 0 rather than null.
        /// </summary>
        public decimal discountPrice
        {
            get { return _discountprice; }
            set { _discountprice = value; }
        }
        /// <summary>
        /// 返点
        /// </summary>
        private decimal _rebate = 0;
        /// <summary>
        /// Decimal defaulting to 0, so an absent value is indistinguishable from zero.
        /// </summary>
        public decimal rebate
        {
            get { return _rebate; }
            set { _rebate = value; }
        }
        /// <summary>
        /// 售价
        /// </summary>
        private decimal _sellprice = 0;
        /// <summary>
        /// Defaults to 0. Nothing in this class ties it to discountPrice or rebate.
        /// </summary>
        public decimal sellPrice
        {
            get { return _sellprice; }
            set { _sellprice = value; }
        }


        #endregion 实体属性
    }
}
