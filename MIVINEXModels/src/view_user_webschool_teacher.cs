/*
 * Holds one teacher row of the view_user_webschool_teacher data as a plain property bag. The
 * TableName and Column_ constants name the source and its columns as strings. Every public
 * property only stores and returns its private backing field, with no checks or conversion. The
 * constants and properties share exact spellings, so a column name can be paired with its property
 * by matching text. String fields start as empty strings, counters as 0 and dates as null, so a
 * new instance yields no null string until a caller assigns one.
 */
using System;

namespace MIVINEXModels
{
    //数据表:[view_user_webschool_teacher]
    public class view_user_webschool_teacher
    {
        #region 数据表列-静态名称(读取此类前,建议先读取数据表)
        /// <summary>
        /// TableName is the only constant that does not name a column. Each Column_ constant below
        /// holds exactly the text after its prefix, so Column_X equals "X".
        /// </summary>
        public const string TableName = "view_user_webschool_teacher";
        public const string Column_UserCode = "UserCode";
        public const string Column_UserName = "UserName";
        public const string Column_HeadPic  = "HeadPic";
        public const string Column_ParentName  = "ParentName";
        public const string Column_SchoolCode  = "SchoolCode";
        /// <summary>
        /// The value is lower-case intro, the same as the property name. A case-sensitive name
        /// lookup depends on this spelling staying as it is.
        /// </summary>
        public const string Column_intro  = "intro";
        public const string Column_Applier  = "Applier";
        public const string Column_PhoneNo  = "PhoneNo";
        public const string Column_IdCardNo  = "IdCardNo";
        public const string Column_IdCardPic1  = "IdCardPic1";
        public const string Column_IdCardPic2  = "IdCardPic2";
        public const string Column_CreatePerson  = "CreatePerson";
        public const string Column_UpdatePerson  = "UpdatePerson";
        /// <summary>
        /// The value keeps the spelling UpdteDate, as do the property and its backing field.
        /// Changing only one of them stops the column name and the property name from matching.
        /// </summary>
        public const string Column_UpdteDate  = "UpdteDate";
        public const string Column_ApprovePerson  = "ApprovePerson";
        public const string Column_ApproveDate  = "ApproveDate";
        public const string Column_ApproveRemark  = "ApproveRemark";
        public const string Column_GradeCode  = "GradeCode";
        public const string Column_CourseCode  = "CourseCode";
        public const string Column_School  = "School";
        public const string Column_ClickCount  = "ClickCount";
        public const string Column_FanCount  = "FanCount";
        public const string Column_WeiXinCode  = "WeiXinCode";
        public const string Column_SchoolName = "SchoolName";
        /// <summary>
        /// videoSpecialNum and videonum use the same casing as their int properties, which differs
        /// from the PascalCase used by most other columns.
        /// </summary>
        public const string Column_videoSpecialNum = "videoSpecialNum";
        public const string Column_videonum = "videonum";
        public const string Column_LogoImg = "LogoImg";
        public const string Column_CreateDate  = "CreateDate";
        public const string Column_Phone  = "Phone";
        public const string Column_Pass  = "Pass";
        public const string Column_Honour  = "Honour";
        public const string Column_QQ  = "QQ";
        public const string Column_IsManager  = "IsManager";
        public const string Column_ApproveStatus  = "ApproveStatus";
        public const string Column_Email  = "Email";
        public const string Column_Position  = "Position";
        public const string Column_Sex  = "Sex";
        public const string Column_Birthday  = "Birthday";
        public const string Column_UserDescribe  = "UserDescribe";
        /// <summary>
        /// Role is the last of forty Column_ constants. There is one constant for each public
        /// property, listed in the same order as the properties below.
        /// </summary>
        public const string Column_Role = "Role";
        #endregion
        #region 变量-数据表字段
        /// <summary>
        /// Each string field starts as an empty string rather than null, so a property on a new
        /// instance reads "". The setters do not replace null, so an explicit null assignment is
        /// kept.
        /// </summary>
        private string _usercode="";
		private string _username="";
		private string _headpic="";
		private string _parentname="";
		private string _schoolcode="";
		private string _intro="";
		private string _applier="";
		private string _phoneno="";
		private string _idcardno="";
		private string _idcardpic1="";
		private string _idcardpic2="";
		private string _createperson="";
		private string _updateperson="";
		/// <summary>
		/// Date fields are nullable and start as null, which keeps an unset date distinct from any
		/// real value. Readers must check HasValue before using Value.
		/// </summary>
		private DateTime? _updtedate=null;
		private string _approveperson="";
		private DateTime? _approvedate=null;
		private string _approveremark="";
		private string _gradecode="";
		private string _coursecode="";
		private string _school="";
		/// <summary>
		/// Counters start at 0, and int cannot hold null, so an unset counter cannot be told apart
		/// from a real zero.
		/// </summary>
		private int _clickcount=0;
		private int _fancount=0;
		private string _weixincode="";
		private string _schoolname="";
		private int _videospecialnum=0;
		private int _videonum=0;
		private string _logoimg="";
		private DateTime? _createdate=null;
		private string _phone="";
		private string _pass="";
		private string _honour="";
		private string _qq="";
		/// <summary>
		/// IsManager and ApproveStatus are strings, so any flag or status code in them is compared
		/// as text. A new instance holds "" rather than any code value.
		/// </summary>
		private string _ismanager="";
		private string _approvestatus="";
		private string _email="";
		private string _position="";
		private string _sex="";
		private DateTime? _birthday=null;
		private string _userdescribe="";
		/// <summary>
		/// Role starts at 0, which is none of the values 1, 2 or 3 listed on the Role property, and
		/// stays 0 until it is set.
		/// </summary>
		private int _role=0;

        /// <summary>
		/// 用户编码
		/// </summary>
        public string UserCode
        {
            // Like every property in this class, the setter writes the field directly, with no
            // validation, trimming or change notification. Whatever string is passed, including
            // null, comes back unchanged from the getter.
            set { _usercode = value; }
            get { return _usercode; }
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
		/// 头像
		/// </summary>
		public string HeadPic
        {
			set{ _headpic=value;}
			get{return _headpic;}
		}
		/// <summary>
		/// 姓名
		/// </summary>
		public string ParentName
        {
			set{ _parentname=value;}
			get{return _parentname;}
		}
		/// <summary>
		/// 所属机构的SSID
		/// </summary>
		public string SchoolCode
        {
			set{ _schoolcode=value;}
			get{return _schoolcode;}
		}
		/// <summary>
		/// 简介
		/// </summary>
		public string intro
        {
			set{ _intro=value;}
			get{return _intro;}
		}
		/// <summary>
		/// 申请人
		/// </summary>
		public string Applier
        {
			set{ _applier=value;}
			get{return _applier;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string PhoneNo
        {
			set{ _phoneno=value;}
			get{return _phoneno;}
		}
		/// <summary>
		/// 身份证号
		/// </summary>
		public string IdCardNo
        {
			set{ _idcardno=value;}
			get{return _idcardno;}
		}
		/// <summary>
		/// 身份证照1
		/// </summary>
		public string IdCardPic1
        {
			set{ _idcardpic1=value;}
			get{return _idcardpic1;}
		}
		/// <summary>
		/// 身份证照2
		/// </summary>
		public string IdCardPic2
        {
			set{ _idcardpic2=value;}
			get{return _idcardpic2;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public string CreatePerson
        {
			set{ _createperson=value;}
			get{return _createperson;}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string UpdatePerson
        {
			set{ _updateperson=value;}
			get{return _updateperson;}
		}
		/// <summary>
		/// Exposes the nullable _updtedate field; null means no value has been assigned. The
		/// property name must stay identical to the Column_UpdteDate value for the name pairing to
		/// hold.
		/// </summary>
		public DateTime? UpdteDate
        {
			set{ _updtedate=value;}
			get{return _updtedate;}
		}
		/// <summary>
		/// 审核人
		/// </summary>
		public string ApprovePerson
        {
			set{ _approveperson=value;}
			get{return _approveperson;}
		}
		/// <summary>
		/// ApproveDate is nullable like the other dates, so it stays null on a new instance until
		/// it is set.
		/// </summary>
		public DateTime? ApproveDate
        {
			set{ _approvedate=value;}
			get{return _approvedate;}
		}
		/// <summary>
		/// 审核备注
		/// </summary>
		public string ApproveRemark
        {
			set{ _approveremark=value;}
			get{return _approveremark;}
		}
		/// <summary>
		/// 年级
		/// </summary>
		public string GradeCode
        {
			set{ _gradecode=value;}
			get{return _gradecode;}
		}
		/// <summary>
		/// 专注科目
		/// </summary>
		public string CourseCode
        {
			set{ _coursecode=value;}
			get{return _coursecode;}
		}
		/// <summary>
		/// 学校
		/// </summary>
		public string School
        {
			set{ _school=value;}
			get{return _school;}
		}
		/// <summary>
		/// 人气
		/// </summary>
		public int ClickCount
        {
			// ClickCount and FanCount store whatever is assigned, including negative numbers,
			// because the setters do no range check.
			set{ _clickcount=value;}
			get{return _clickcount;}
		}
		/// <summary>
		/// 粉丝
		/// </summary>
		public int FanCount
        {
			set{ _fancount=value;}
			get{return _fancount;}
		}
		/// <summary>
		/// 微信
		/// </summary>
		public string WeiXinCode
        {
			set{ _weixincode=value;}
			get{return _weixincode;}
		}
		/// <summary>
		/// 学校名称
		/// </summary>
		public string SchoolName
        {
			set{ _schoolname=value;}
			get{return _schoolname;}
		}
		/// <summary>
		/// videoSpecialNum
		/// </summary>
		public int videoSpecialNum
        {
			set{ _videospecialnum=value;}
			get{return _videospecialnum;}
		}
		/// <summary>
		/// videonum
		/// </summary>
		public int videonum
        {
			set{ _videonum=value;}
			get{return _videonum;}
		}
		/// <summary>
		/// LogoImg
		/// </summary>
		public string LogoImg
        {
			set{ _logoimg=value;}
			get{return _logoimg;}
		}
		/// <summary>
		/// CreateDate
		/// </summary>
		public DateTime? CreateDate
        {
			// CreateDate is declared among the later properties, but like the other dates it is
			// backed by a nullable field that starts as null.
			set{ _createdate=value;}
			get{return _createdate;}
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string Phone
        {
			set{ _phone=value;}
			get{return _phone;}
		}
		/// <summary>
		/// 密码
		/// </summary>
		public string Pass
        {
			set{ _pass=value;}
			get{return _pass;}
		}
		/// <summary>
		/// 学术荣誉
		/// </summary>
		public string Honour
        {
			set{ _honour=value;}
			get{return _honour;}
		}
		/// <summary>
		/// QQ
		/// </summary>
		public string QQ
        {
			set{ _qq=value;}
			get{return _qq;}
		}
		/// <summary>
		/// IsManager
		/// </summary>
		public string IsManager
        {
			set{ _ismanager=value;}
			get{return _ismanager;}
		}
		/// <summary>
		/// ApproveStatus
		/// </summary>
		public string ApproveStatus
        {
			set{ _approvestatus=value;}
			get{return _approvestatus;}
		}
		/// <summary>
		/// Email
		/// </summary>
		public string Email
        {
			set{ _email=value;}
			get{return _email;}
		}
		/// <summary>
		/// Position
		/// </summary>
		public string Position
        {
			set{ _position=value;}
			get{return _position;}
		}
		/// <summary>
		/// Sex
		/// </summary>
		public string Sex
        {
			set{ _sex=value;}
			get{return _sex;}
		}
		/// <summary>
		/// Birthday
		/// </summary>
		public DateTime? Birthday
        {
			set{ _birthday=value;}
			get{return _birthday;}
		}
		/// <summary>
		/// UserDescribe
		/// </summary>
		public string UserDescribe
        {
			set{ _userdescribe=value;}
			get{return _userdescribe;}
		}
		/// <summary>
		/// 1：视频用户；2：直播用户；3：both
		/// </summary>
		public int Role
        {
			// The setter accepts any int, so values outside 1 to 3 pass through unchanged.
			set{ _role=value;}
			get{return _role;}
		}
        #endregion
    }
}
