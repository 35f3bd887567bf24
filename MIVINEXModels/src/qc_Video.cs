using System;

namespace MIVINEXModels
{
    /// <summary>
    /// Single video in an album, linked by VideoSpecialCode. ApproveStatus uses Y, N or T as
    /// documented below, and the counters are nullable.
    /// </summary>
    public class qc_Video
    {
        #region 实体属性

        /// <summary>
        /// 视频专辑code
        /// </summary>
        public string VideoSpecialCode { get; set; }
        /// <summary>
        /// 视频编码
        /// </summary>
        public string VideoCode { get; set; }
        /// <summary>
        /// 视频名称
        /// </summary>
        public string VideoName { get; set; }
        /// <summary>
        /// 视频简介
        /// </summary>
        public string VideoAbstruct { get; set; }
        /// <summary>
        /// 封面
        /// </summary>
        public string VideoCoverPic { get; set; }
        /// <summary>
        /// 视频url
        /// </summary>
        public string VideoPath { get; set; }
        /// <summary>
        /// 是否免费
        /// </summary>
        public int IsFree { get; set; }
        /// <summary>
        /// 视频顺序
        /// </summary>
        public int? Sort { get; set; }
        /// <summary>
        /// 评分
        /// </summary>
        public double ScoreNum { get; set; }
        /// <summary>
        /// 收藏量
        /// </summary>
        public int? CollectNum { get; set; }
        /// <summary>
        /// 浏览量
        /// </summary>
        public int? BrowseNum { get; set; }
        /// <summary>
        /// 视频时长
        /// </summary>
        public double VideoTimeLenght { get; set; }
        /// <summary>
        /// 创建人员
        /// </summary>
        public string CreatePerson { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdatePerson { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public string ApprovePerson { get; set; }
        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime? ApproveDate { get; set; }
        /// <summary>
        /// 审批状态：Y-通过；N-不通过；T-待审批
        /// </summary>
        public string ApproveStatus { get; set; }
        /// <summary>
        /// 审批备注
        /// </summary>
        public string ApproveRemark { get; set; }
        /// <summary>
        /// 讲师编码
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 讲师名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 是否推荐 0 不推荐 1 推荐
        /// </summary>
        public int IsRecommand { get; set; }

        /// <summary>
        /// 推荐质量
        /// </summary>
        private int _recommendnum = 0;
        /// <summary>
        /// Starts at 0. IsRecommand is a separate 0/1 flag and does not set this value.
        /// </summary>
        public int RecommendNum
        {
            get { return _recommendnum; }
            set { _recommendnum = value; }
        }

        #endregion 实体属性
    }
}
