/*
 * Holds one video album: its codes, grade and course, knowledge text and selected knowledge array,
 * teacher, cover, pricing, approval fields and usage counters. Almost every property is a plain
 * get/set over a private field, with no validation or calculation linking one value to another.
 * Fields without initializers start at their type defaults: strings as null, ints and decimals as
 * 0, and the DateTime properties as default(DateTime). Counters, prices and totals are only stored
 * here, so they hold whatever the caller last assigned.
 */
using System;

namespace MIVINEXModels
{
    public class qc_VideoSpecial
    {
        #region 实体属性

        /// <summary>
        /// 视频专辑编码
        /// </summary>
        private string _videospecialcode;
        /// <summary>
        /// Starts as null because the field has no initializer.
        /// </summary>
        public string VideoSpecialCode
        {
            get { return _videospecialcode; }
            set { _videospecialcode = value; }
        }
        /// <summary>
        /// 选中的知识点
        /// </summary>
        private string _selectedknows;
        /// <summary>
        /// An auto-property holding an array, stored separately from the Knowledge string below.
        /// Nothing keeps the two consistent, so setting one leaves the other unchanged.
        /// </summary>
        public string[] SelectedKnows { get; set; }
        /// <summary>
        /// 视频专辑名称
        /// </summary>
        private string _videospecialname;
        public string VideoSpecialName
        {
            get { return _videospecialname; }
            set { _videospecialname = value; }
        }
        /// <summary>
        /// 视频专辑描述
        /// </summary>
        private string _describe;
        public string Describe
        {
            get { return _describe; }
            set { _describe = value; }
        }
        /// <summary>
        /// 视频专辑类型
        /// </summary>
        private string _videotypecode;
        /// <summary>
        /// A plain code string. No lookup against a video type happens in this class.
        /// </summary>
        public string VideoTypeCode
        {
            get { return _videotypecode; }
            set { _videotypecode = value; }
        }
        /// <summary>
        /// 年级编号
        /// </summary>
        private string _gradecode;
        /// <summary>
        /// Stored as given. Nothing checks that the grade and course codes belong together.
        /// </summary>
        public string GradeCode
        {
            get { return _gradecode; }
            set { _gradecode = value; }
        }
        /// <summary>
        /// 课程编号
        /// </summary>
        private string _coursecode;
        public string CourseCode
        {
            get { return _coursecode; }
            set { _coursecode = value; }
        }
        /// <summary>
        /// 知识点
        /// </summary>
        private string _knowledge;
        public string Knowledge
        {
            get { return _knowledge; }
            set { _knowledge = value; }
        }
        /// <summary>
        /// 讲师编码
        /// </summary>
        private string _usercode;
        public string UserCode
        {
            get { return _usercode; }
            set { _usercode = value; }
        }
        /// <summary>
        /// 专辑封面
        /// </summary>
        private string _specialcoverpic;
        public string SpecialCoverPic
        {
            get { return _specialcoverpic; }
            set { _specialcoverpic = value; }
        }
        /// <summary>
        /// 课时数/总时长
        /// </summary>
        private int _totalhour;
        /// <summary>
        /// One int serves either meaning named in the summary, and nothing here records which one a
        /// given value uses.
        /// </summary>
        public int TotalHour
        {
            get { return _totalhour; }
            set { _totalhour = value; }
        }
        /// <summary>
        /// 是否免费
        /// </summary>
        private int _isfree;
        /// <summary>
        /// An int rather than a bool. Any integer is accepted, and an unset instance reads 0.
        /// </summary>
        public int IsFree
        {
            get { return _isfree; }
            set { _isfree = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _createdate;
        /// <summary>
        /// Non-nullable, so an unset creation time reads default(DateTime) rather than null.
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        /// <summary>
        /// 建立人员
        /// </summary>
        private string _createperson;
        public string CreatePerson
        {
            get { return _createperson; }
            set { _createperson = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime _updatedate;
        /// <summary>
        /// Same as CreateDate: an unset value reads default(DateTime).
        /// </summary>
        public DateTime UpdateDate
        {
            get { return _updatedate; }
            set { _updatedate = value; }
        }
        /// <summary>
        /// 修改人员
        /// </summary>
        private string _updateperson;
        public string UpdatePerson
        {
            get { return _updateperson; }
            set { _updateperson = value; }
        }
        /// <summary>
        /// 认证人员
        /// </summary>
        private string _approveperson;
        public string ApprovePerson
        {
            get { return _approveperson; }
            set { _approveperson = value; }
        }
        /// <summary>
        /// 认证时间
        /// </summary>
        private DateTime _approvedate;
        /// <summary>
        /// Same as CreateDate: an unset value reads default(DateTime), even while approval is
        /// pending.
        /// </summary>
        public DateTime ApproveDate
        {
            get { return _approvedate; }
            set { _approvedate = value; }
        }
        /// <summary>
        /// 认证状态: 已通过 未通过 待审批
        /// </summary>
        private string _approvestatus;
        /// <summary>
        /// The setter accepts any string. The three states listed above are not enforced here.
        /// </summary>
        public string ApproveStatus
        {
            get { return _approvestatus; }
            set { _approvestatus = value; }
        }
        /// <summary>
        /// 审批备注
        /// </summary>
        private string _approveremark;
        public string ApproveRemark
        {
            get { return _approveremark; }
            set { _approveremark = value; }
        }
        /// <summary>
        /// 返点
        /// </summary>
        private decimal _rebate;
        /// <summary>
        /// Decimal, starting at 0. It is stored independently of sellPrice and discountPrice.
        /// </summary>
        public decimal rebate
        {
            get { return _rebate; }
            set { _rebate = value; }
        }
        /// <summary>
        /// 售价
        /// </summary>
        private decimal _sellprice;
        /// <summary>
        /// Each price is stored on its own. Nothing here keeps discountPrice at or below sellPrice,
        /// or relates rebate to either.
        /// </summary>
        public decimal sellPrice
        {
            get { return _sellprice; }
            set { _sellprice = value; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        private string _username;
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        /// <summary>
        /// 讲师简介
        /// </summary>
        private string _videoabstruct;
        public string VideoAbstruct
        {
            get { return _videoabstruct; }
            set { _videoabstruct = value; }
        }

        /// <summary>
        /// 收藏数量
        /// </summary>
        private int _collectnum;
        /// <summary>
        /// Counters are plain ints set from outside. This class neither increments them nor
        /// prevents negative values, and each starts at 0.
        /// </summary>
        public int CollectNum
        {
            get { return _collectnum; }
            set { _collectnum = value; }
        }
        /// <summary>
        /// 点击量
        /// </summary>
        private int _clicknum;
        public int ClickNum
        {
            get { return _clicknum; }
            set { _clicknum = value; }
        }
        /// <summary>
        /// 购买数量
        /// </summary>
        private int _buynum;
        /// <summary>
        /// Like CollectNum, starts at 0 and changes only when a caller assigns a new value.
        /// </summary>
        public int BuyNum
        {
            get { return _buynum; }
            set { _buynum = value; }
        }
        /// <summary>
        /// 评分
        /// </summary>
        private decimal _scorenum;
        /// <summary>
        /// A decimal here, so it keeps exact fractional values such as 4.5.
        /// </summary>
        public decimal ScoreNum
        {
            get { return _scorenum; }
            set { _scorenum = value; }
        }
        /// <summary>
        /// 促销价
        /// </summary>
        private decimal _discountPrice;
        public decimal discountPrice
        {
            get { return _discountPrice; }
            set { _discountPrice = value; }
        }
        /// <summary>
        /// 视频总数
        /// </summary>
        private int _videoNum;
        /// <summary>
        /// Stored separately from any list of videos, so it keeps whatever count the caller last
        /// set.
        /// </summary>
        public int VideoNum
        {
            get { return _videoNum; }
            set { _videoNum = value; }
        }

        /// <summary>
        /// 推荐质量
        /// </summary>
        private int _recommendnum = 0;
        /// <summary>
        /// The = 0 initializer matches what an int field would hold anyway, so an unset instance
        /// reads 0.
        /// </summary>
        public int RecommendNum
        {
            get { return _recommendnum; }
            set { _recommendnum = value; }
        }

        #endregion 实体属性
    }
}
