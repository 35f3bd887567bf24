/*
 * Represents one user record as a plain mutable object: identity and login fields, personal and
 * parent details, addresses, social counters, identity-card and certificate data, approval data,
 * class and course codes, and a score and description. Each of the forty properties reads or
 * writes a private backing field without checks, and each has a matching Column_ constant whose
 * value equals the property name. Nothing here loads or saves data; calling code copies values in
 * and out and can use the constants to address columns by name. Unlike qc_starteacher, there is no
 * TableName constant.
 */
namespace MIVINEXModels
{
    /// <summary>
    /// ClassName:view_userInfo
    /// </summary>
    public class view_userInfo
    {
        /// <summary>
        /// Because each constant's value is identical to its property name, mapping code can go
        /// from column name to property without a lookup table; renaming a property without
        /// changing its constant breaks that match, so change both together.
        /// </summary>
        public const string Column_UserCode = "UserCode";
        public const string Column_UserName = "UserName";
        public const string Column_Phone = "Phone";
        public const string Column_Email = "Email";
        /// <summary>
        /// Pass is an ordinary string; this class does no hashing, masking or comparison, so
        /// whatever form the caller stores is exactly what the property returns.
        /// </summary>
        public const string Column_Pass = "Pass";
        public const string Column_Sex = "Sex";
        public const string Column_Birthday = "Birthday";
        public const string Column_School = "School";
        public const string Column_GradeCode = "GradeCode";
        public const string Column_ParentName = "ParentName";
        public const string Column_ParentPhone = "ParentPhone";
        public const string Column_TakeAddress = "TakeAddress";
        public const string Column_DetailAddress = "DetailAddress";
        public const string Column_HeadPic = "HeadPic";
        public const string Column_Role = "Role";
        public const string Column_CreatePerson = "CreatePerson";
        public const string Column_CreateDate = "CreateDate";
        public const string Column_UpdatePerson = "UpdatePerson";
        public const string Column_UpdateDate = "UpdateDate";
        public const string Column_ClickCount = "ClickCount";
        public const string Column_FanCount = "FanCount";
        public const string Column_FansMe = "FansMe";
        public const string Column_GoodFriendNum = "GoodFriendNum";
        public const string Column_IdentityCardPic1 = "IdentityCardPic1";
        public const string Column_IdentityCardPic2 = "IdentityCardPic2";
        public const string Column_CertificatPic = "CertificatPic";
        public const string Column_CertificatNumber = "CertificatNumber";
        public const string Column_Position = "Position";
        public const string Column_ExtCreateDate = "ExtCreateDate";
        public const string Column_ExtCreatePerson = "ExtCreatePerson";
        public const string Column_ExtUpdateDate = "ExtUpdateDate";
        public const string Column_ExtUpdatePerson = "ExtUpdatePerson";
        public const string Column_ApprovePerson = "ApprovePerson";
        public const string Column_ApproveDate = "ApproveDate";
        public const string Column_ApproveRemark = "ApproveRemark";
        public const string Column_ApproveStatus = "ApproveStatus";
        public const string Column_ClassCode = "ClassCode";
        public const string Column_CourseCode = "CourseCode";
        public const string Column_UserScore = "UserScore";
        public const string Column_UserDescribe = "UserDescribe";
        /// <summary>
        /// The empty constructor leaves every field at its initializer value: empty strings, zero
        /// integers and null dates.
        /// </summary>
        public view_userInfo()
        { }
        #region Model
        /// <summary>
        /// All string fields start as "", so reading an unset text property never yields null
        /// unless a caller has assigned null explicitly.
        /// </summary>
        private string _usercode = "";
        private string _username = "";
        private string _phone = "";
        private string _email = "";
        private string _pass = "";
        private string _sex = "";
        /// <summary>
        /// Birthday and every other DateTime field here are nullable; null means no value was set,
        /// which a plain DateTime could only express with a sentinel such as DateTime.MinValue.
        /// </summary>
        private System.DateTime? _birthday;
        private string _school = "";
        private string _gradecode = "";
        private string _parentname = "";
        private string _parentphone = "";
        private string _takeaddress = "";
        private string _detailaddress = "";
        private string _headpic = "";
        /// <summary>
        /// Role is an int defaulting to 0, so an unset role and a role stored as 0 look the same.
        /// </summary>
        private int _role = 0;
        private string _createperson = "";
        private System.DateTime? _createdate;
        private string _updateperson = "";
        private System.DateTime? _updatedate;
        /// <summary>
        /// The counters ClickCount, FanCount, FansMe and GoodFriendNum are non-nullable ints that
        /// start at 0, so a missing value and a real zero cannot be told apart, and nothing here
        /// rejects negative values.
        /// </summary>
        private int _clickcount = 0;
        private int _fancount = 0;
        private int _fansme = 0;
        private int _goodfriendnum = 0;
        /// <summary>
        /// Identity-card and certificate fields are plain strings; no file access or format check
        /// happens here.
        /// </summary>
        private string _identitycardpic1 = "";
        private string _identitycardpic2 = "";
        private string _certificatpic = "";
        private string _certificatnumber = "";
        private string _position = "";
        /// <summary>
        /// The Ext-prefixed create and update pair is kept apart from CreatePerson/CreateDate and
        /// UpdatePerson/UpdateDate, so the two sets can hold different values; code that updates a
        /// record must decide which pair to set.
        /// </summary>
        private System.DateTime? _extcreatedate;
        private string _extcreateperson = "";
        private System.DateTime? _extupdatedate;
        private string _extupdateperson = "";
        /// <summary>
        /// The approval fields have the same names and types as those on qc_webschool, including a
        /// string ApproveStatus, so values can be copied between the two without conversion;
        /// qc_starteacher's int status cannot be copied that way.
        /// </summary>
        private string _approveperson = "";
        private System.DateTime? _approvedate;
        private string _approveremark = "";
        private string _approvestatus = "";
        private string _classcode = "";
        private string _coursecode = "";
        /// <summary>
        /// UserScore is an int defaulting to 0, so an unscored user reads as 0.
        /// </summary>
        private int _userscore = 0;
        private string _userdescribe = "";
        public string UserCode
        {
            set { _usercode = value; }
            get { return _usercode; }
        }
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }
        public string Pass
        {
            set { _pass = value; }
            get { return _pass; }
        }
        public string Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        /// <summary>
        /// The getter returns null until set; callers must check HasValue before reading Value, or
        /// an InvalidOperationException is thrown.
        /// </summary>
        public System.DateTime? Birthday
        {
            set { _birthday = value; }
            get { return _birthday; }
        }
        public string School
        {
            set { _school = value; }
            get { return _school; }
        }
        public string GradeCode
        {
            set { _gradecode = value; }
            get { return _gradecode; }
        }
        public string ParentName
        {
            set { _parentname = value; }
            get { return _parentname; }
        }
        public string ParentPhone
        {
            set { _parentphone = value; }
            get { return _parentphone; }
        }
        public string TakeAddress
        {
            set { _takeaddress = value; }
            get { return _takeaddress; }
        }
        public string DetailAddress
        {
            set { _detailaddress = value; }
            get { return _detailaddress; }
        }
        public string HeadPic
        {
            set { _headpic = value; }
            get { return _headpic; }
        }
        public int Role
        {
            set { _role = value; }
            get { return _role; }
        }
        public string CreatePerson
        {
            set { _createperson = value; }
            get { return _createperson; }
        }
        public System.DateTime? CreateDate
        {
            set { _createdate = value; }
            get { return _createdate; }
        }
        public string UpdatePerson
        {
            set { _updateperson = value; }
            get { return _updateperson; }
        }
        public System.DateTime? UpdateDate
        {
            set { _updatedate = value; }
            get { return _updatedate; }
        }
        public int ClickCount
        {
            set { _clickcount = value; }
            get { return _clickcount; }
        }
        public int FanCount
        {
            set { _fancount = value; }
            get { return _fancount; }
        }
        public int FansMe
        {
            set { _fansme = value; }
            get { return _fansme; }
        }
        public int GoodFriendNum
        {
            set { _goodfriendnum = value; }
            get { return _goodfriendnum; }
        }
        public string IdentityCardPic1
        {
            set { _identitycardpic1 = value; }
            get { return _identitycardpic1; }
        }
        public string IdentityCardPic2
        {
            set { _identitycardpic2 = value; }
            get { return _identitycardpic2; }
        }
        public string CertificatPic
        {
            set { _certificatpic = value; }
            get { return _certificatpic; }
        }
        public string CertificatNumber
        {
            set { _certificatnumber = value; }
            get { return _certificatnumber; }
        }
        public string Position
        {
            set { _position = value; }
            get { return _position; }
        }
        /// <summary>
        /// ExtCreateDate starts null like the other dates and is set independently of CreateDate.
        /// </summary>
        public System.DateTime? ExtCreateDate
        {
            set { _extcreatedate = value; }
            get { return _extcreatedate; }
        }
        public string ExtCreatePerson
        {
            set { _extcreateperson = value; }
            get { return _extcreateperson; }
        }
        public System.DateTime? ExtUpdateDate
        {
            set { _extupdatedate = value; }
            get { return _extupdatedate; }
        }
        public string ExtUpdatePerson
        {
            set { _extupdateperson = value; }
            get { return _extupdateperson; }
        }
        public string ApprovePerson
        {
            set { _approveperson = value; }
            get { return _approveperson; }
        }
        public System.DateTime? ApproveDate
        {
            set { _approvedate = value; }
            get { return _approvedate; }
        }
        public string ApproveRemark
        {
            set { _approveremark = value; }
            get { return _approveremark; }
        }
        /// <summary>
        /// ApproveStatus returns exactly the string last set, empty by default; this class defines
        /// no allowed set of status values.
        /// </summary>
        public string ApproveStatus
        {
            set { _approvestatus = value; }
            get { return _approvestatus; }
        }
        public string ClassCode
        {
            set { _classcode = value; }
            get { return _classcode; }
        }
        public string CourseCode
        {
            set { _coursecode = value; }
            get { return _coursecode; }
        }
        public int UserScore
        {
            set { _userscore = value; }
            get { return _userscore; }
        }
        /// <summary>
        /// UserDescribe pairs with Column_UserDescribe; adding a property means adding its field,
        /// constant and accessor together so the three lists stay aligned.
        /// </summary>
        public string UserDescribe
        {
            set { _userdescribe = value; }
            get { return _userdescribe; }
        }
        #endregion Model
    }
}
