/*
 * Holds one course record of the webschool_course data as a property bag whose members only read
 * and write private backing fields. Unlike the teacher view class, it has no table or column name
 * constants, so its property names are the only text that lines up with column names. Some values
 * described as numeric codes or counts, such as Money, Isdel, Status and EntranceCount, are stored
 * as strings, while CourseState, IsLive and the other counters are ints. Defaults are empty
 * strings, zeros and null dates, except qrcode, which starts at 1.
 */
using System;

namespace MIVINEXModels
{
    //数据表:[webschool_course]
    public class webschool_course
	{
		#region 变量
		/// <summary>
		/// String fields start as empty strings. The setters copy whatever is given, so a null
		/// assigned by a caller is returned as null.
		/// </summary>
		private string _usercode = "";
		private string _username = "";
		private string _coursename = "";
		/// <summary>
		/// Money is text, so price arithmetic or comparison needs parsing by the caller. The
		/// default empty string fails decimal.Parse.
		/// </summary>
		private string _money = "";
		private string _rulessid = "";
		private string _rulesname = "";
		private int _studentcount = 0;
		private string _img = "";
		private string _bg = "";
		private string _content = "";
		private string _tagssid = "";
		private string _tagsname = "";
		/// <summary>
		/// Isdel and Status start as empty strings. A new instance therefore holds none of the "0",
		/// "1" or "2" codes described on their properties until one is assigned.
		/// </summary>
		private string _isdel = "";
		private string _status = "";
		private string _createperson = "";
		private DateTime? _createdate = null;
		private string _updatepeson = "";
		private DateTime? _updatedate = null;
		private string _deleteperson = "";
		private DateTime? _deletedate = null;
		private string _teacherlist = "";
		private int _coursestate = 0;
		private DateTime? _endtime = null;
		private int _commentcount = 0;
		private int _flood = 0;
		private string _courseid = "";
		private int _browsecount = 0;
		private int _mincourse = 0;
		private DateTime? _mintime = null;
		private int _expcount = 0;
		private string _coursecategory = "";
		private string _categoryname = "";
		private string _sortid = "";
		private string _subsortid = "";
		private string _sortname = "";
		private string _subsortname = "";
		/// <summary>
		/// EntranceCount and BeEntranceCount are strings, unlike StudentCount, BrowseCount and
		/// ExpCount, which are ints starting at 0. Any numeric use of these two needs parsing.
		/// </summary>
		private string _entrancecount = "";
		private string _beentrancecount = "";
		private int _islive = 0;
		/// <summary>
		/// The field name _createperonname differs from its property name CreatePerObjName, so a
		/// search for one spelling will not find the other.
		/// </summary>
		private string _createperonname = "";
		private int _specialshow = 0;
		/// <summary>
		/// useCountLimit and usedCount are independent ints that both start at 0. The class never
		/// compares them or updates one from the other.
		/// </summary>
		private int _useCountLimit = 0;
		private int _usedCount = 0;
		/// <summary>
		/// qrcode is the only field with a non-zero default, so a new instance reports 1 here while
		/// every other int reports 0.
		/// </summary>
		private int _qrcode = 1;
		private DateTime? _starttime = null;

        /// <summary>
        /// These first four properties use lower-case names and list get before set, unlike the
        /// PascalCase properties below. Accessor order has no effect on behaviour.
        /// </summary>
        public int qrcode
        {
            get { return _qrcode; }
            set { _qrcode = value; }
        }
        public DateTime? starttime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }
        public int useCountLimit
        {
            get { return _useCountLimit; }
            set { _useCountLimit = value; }
        }
        public int usedCount
        {
            get { return _usedCount; }
            set { _usedCount = value; }
        }
        /// <summary>
		/// 用户编码
		/// </summary>
		public string UserCode
        {
			set{ _usercode=value;}
			get{return _usercode;}
		}
		/// <summary>
		/// 用户名称
		/// </summary>
		public string UserName
        {
			set{ _username=value;}
			get{return _username;}
		}
		/// <summary>
		/// 课程名称
		/// </summary>
		public string CourseName
        {
			set{ _coursename=value;}
			get{return _coursename;}
		}
		/// <summary>
		/// 课程价格
		/// </summary>
		public string Money
        {
			set{ _money=value;}
			get{return _money;}
		}
		/// <summary>
		/// 适用范围SSID，可以多选。
		/// </summary>
		public string RulesSSID
        {
			// RulesSSID can hold several selections in one string. This class stores that string
			// as given, without splitting it or checking any separator.
			set{ _rulessid=value;}
			get{return _rulessid;}
		}
		/// <summary>
		/// 适用范围对应的Name，用于前台显示
		/// </summary>
		public string RulesName
        {
			set{ _rulesname=value;}
			get{return _rulesname;}
		}
		/// <summary>
		/// 学习人数
		/// </summary>
		public int StudentCount
        {
			set{ _studentcount=value;}
			get{return _studentcount;}
		}
		/// <summary>
		/// 课程主图，用于列表页和App首页的图片展示，尺寸4:3
		/// </summary>
		public string Img
        {
			set{ _img=value;}
			get{return _img;}
		}
		/// <summary>
		/// 课程背景图，应用于APP首页背景，尺寸1:0.618
		/// </summary>
		public string Bg
        {
			set{ _bg=value;}
			get{return _bg;}
		}
		/// <summary>
		/// 课程介绍
		/// </summary>
		public string Content
        {
			set{ _content=value;}
			get{return _content;}
		}
		/// <summary>
		/// 标签记录表的SSID，可以多选
		/// </summary>
		public string TagsSSID
        {
			set{ _tagssid=value;}
			get{return _tagssid;}
		}
		/// <summary>
		/// 标签记录表对应的Name，用于前台显示
		/// </summary>
		public string TagsName
        {
			set{ _tagsname=value;}
			get{return _tagsname;}
		}
		/// <summary>
		/// 是否标记为已删除，0为未删除，1为已删除，默认为0
		/// </summary>
		public string Isdel
        {
			set{ _isdel=value;}
			get{return _isdel;}
		}
		/// <summary>
		/// 审核状态，0：待审核，1：审核通过，2：审核不通过
		/// </summary>
		public string Status
        {
			set{ _status=value;}
			get{return _status;}
		}
		/// <summary>
		/// 创建人，为该记录首次创建时的操作员SSID
		/// </summary>
		public string CreatePerson
        {
			set{ _createperson=value;}
			get{return _createperson;}
		}
		/// <summary>
		/// 创建人名称
		/// </summary>
		public string CreatePerObjName
        {
            set {  _createperonname=value; }
            get { return _createperonname; }
        }
		/// <summary>
		/// 创建时间，为该记录首次插入时的系统时间
		/// </summary>
		public DateTime? CreateDate
        {
			set{ _createdate=value;}
			get{return _createdate;}
		}
		/// <summary>
		/// 最后一次修改人 , 该记录最后一次操作为修改时的操作员SSID
		/// </summary>
		public string UpdatePeson
        {
			// The spelling UpdatePeson is shared by the property and its _updatepeson field, so
			// both must change together if renamed.
			set{ _updatepeson=value;}
			get{return _updatepeson;}
		}
		/// <summary>
		/// 最后一次修改时间，该记录最后一次操作为修改时的系统时间
		/// </summary>
		public DateTime? UpdateDate
        {
			set{ _updatedate=value;}
			get{return _updatedate;}
		}
		/// <summary>
		/// 删除人，该记录被删除时的操作员SSID
		/// </summary>
		public string DeletePerson
        {
			set{ _deleteperson=value;}
			get{return _deleteperson;}
		}
		/// <summary>
		/// 删除时间，该记录被删除时的系统时间
		/// </summary>
		public DateTime? DeleteDate
        {
			set{ _deletedate=value;}
			get{return _deletedate;}
		}
		/// <summary>
		/// 教师列表
		/// </summary>
		public string TeacherList
        {
			set{ _teacherlist=value;}
			get{return _teacherlist;}
		}
		/// <summary>
		/// 是否正在直播当中，0：未直播，1：直播中
		/// </summary>
		public int CourseState
        {
			// CourseState is an int, so its 0 and 1 codes compare numerically, whereas Isdel and
			// Status hold their codes as text.
			set{ _coursestate=value;}
			get{return _coursestate;}
		}
		public DateTime? EndTime
        {
			set{ _endtime=value;}
			get{return _endtime;}
		}
		public int CommentCount
        {
			set{ _commentcount=value;}
			get{return _commentcount;}
		}
        /// <summary>
        /// 浏览人数
        /// </summary>
		public int BrowseCount
        {
			set{ _browsecount=value;}
			get{return _browsecount;}
		}
		/// <summary>
		/// 是否是推荐公开课
		/// </summary>
		public int Flood
        {
            // Flood is an int flag that starts at 0, and the setter accepts any int.
            set { _flood = value; }
			get{return _flood;}
		}
		/// <summary>
		/// 课程ID
		/// </summary>
		public string Courseid
        {
			set{ _courseid=value;}
			get{return _courseid;}
		}
		/// <summary>
		/// 是否公开课
		/// </summary>
		public int Mincourse
        {
			// Mincourse and Mintime are set separately, and nothing here clears Mintime when
			// Mincourse changes.
			set{ _mincourse=value;}
			get{return _mincourse;}
		}
		/// <summary>
		/// 公开课开课时间
		/// </summary>
		public DateTime? Mintime
        {
			set{ _mintime=value;}
			get{return _mintime;}
		}
		/// <summary>
		/// 体验人数
		/// </summary>
		public int ExpCount
        {
			set{ _expcount=value;}
			get{return _expcount;}
		}
		/// <summary>
		/// CourseCategory
		/// </summary>
		public string CourseCategory
        {
			set{ _coursecategory=value;}
			get{return _coursecategory;}
		}
		/// <summary>
		/// CategoryName
		/// </summary>
		public string CategoryName
        {
			set{ _categoryname=value;}
			get{return _categoryname;}
		}
		/// <summary>
		/// SortID
		/// </summary>
		public string SortID
        {
			set{ _sortid=value;}
			get{return _sortid;}
		}
		/// <summary>
		/// SubSortID
		/// </summary>
		public string SubSortID
        {
			set{ _subsortid=value;}
			get{return _subsortid;}
		}
		/// <summary>
		/// 对应SortID名称
		/// </summary>
		public string SortName
        {
			set{ _sortname=value;}
			get{return _sortname;}
		}
		/// <summary>
		/// 对应SubSortID名称
		/// </summary>
		public string SubSortName
        {
			set{ _subsortname=value;}
			get{return _subsortname;}
		}
		/// <summary>
		/// 进课人数
		/// </summary>
		public string EntranceCount
        {
			set{ _entrancecount=value;}
			get{return _entrancecount;}
		}
		/// <summary>
		/// BeEntranceCount is text like EntranceCount and starts as an empty string.
		/// </summary>
		public string BeEntranceCount
        {
			set{ _beentrancecount=value;}
			get{return _beentrancecount;}
		}
        //学校公开课是否直播
		public int IsLive
        {
			set{ _islive=value;}
			get{return _islive;}
		}
        //是否优秀课程（现为后台APP首页显示）
		public int SpecialShow
        {
			set{ _specialshow=value;}
			get{return _specialshow;}
		}
		/// <summary>
		/// 变更理由
		/// </summary>
        private string _reason = "";
        /// <summary>
        /// Reason is backed by a field declared just above it, not with the other fields at the top
        /// of the class. Like them, it starts as an empty string.
        /// </summary>
        public string Reason
        {
            set { _reason = value; }
            get { return _reason; }
        }
        #endregion
    }
}
