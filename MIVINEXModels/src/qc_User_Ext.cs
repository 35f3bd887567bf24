/*
 * Holds a UserCode together with identity and certificate image references, a certificate number,
 * a position, approval fields, and teacher profile text and video. Every property is a plain
 * get/set over a private field, with no validation or conversion. No field has an initializer.
 * Strings therefore start as null, ID starts at 0, and the three DateTime properties start at
 * default(DateTime).
 */
using System;

namespace MIVINEXModels
{
    public class qc_User_Ext
    {
        #region 实体属性

        /// <summary>
        /// ID
        /// </summary>
        private int _id;
        /// <summary>
        /// Being an int, an ID that was never assigned reads 0, and that cannot be told apart from
        /// an ID that was set to 0.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 用户编码
        /// </summary>
        private string _usercode;
        /// <summary>
        /// Stored as given. Nothing in this class checks that it is non-empty or that it refers to
        /// an existing user.
        /// </summary>
        public string UserCode
        {
            get { return _usercode; }
            set { _usercode = value; }
        }
        /// <summary>
        /// 身份证图片1
        /// </summary>
        private string _identitycardpic1;
        /// <summary>
        /// Holds a string reference to the first image. The setter keeps whatever text it receives,
        /// including null or an empty string.
        /// </summary>
        public string IdentityCardPic1
        {
            get { return _identitycardpic1; }
            set { _identitycardpic1 = value; }
        }
        /// <summary>
        /// 身份证图片2
        /// </summary>
        private string _identitycardpic2;
        /// <summary>
        /// Independent of IdentityCardPic1: setting one image leaves the other unchanged.
        /// </summary>
        public string IdentityCardPic2
        {
            get { return _identitycardpic2; }
            set { _identitycardpic2 = value; }
        }
        /// <summary>
        /// 证书图片1
        /// </summary>
        private string _certificatpic;
        public string CertificatPic
        {
            get { return _certificatpic; }
            set { _certificatpic = value; }
        }
        /// <summary>
        /// 证书编号
        /// </summary>
        private string _certificatnumber;
        public string CertificatNumber
        {
            get { return _certificatnumber; }
            set { _certificatnumber = value; }
        }
        /// <summary>
        /// 职务
        /// </summary>
        private string _position;
        public string Position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _createdate;
        /// <summary>
        /// Non-nullable DateTime. When never set it reads default(DateTime), so a missing date has
        /// to be detected by comparing with that value, since it can never be null.
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        /// <summary>
        /// 创建人员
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
        /// Same rule as CreateDate: an unset value reads default(DateTime).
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
        /// Same rule as CreateDate: an unset value reads default(DateTime), even while the status
        /// is still pending.
        /// </summary>
        public DateTime ApproveDate
        {
            get { return _approvedate; }
            set { _approvedate = value; }
        }
        /// <summary>
        /// 认证备注
        /// </summary>
        private string _approveremark;
        public string ApproveRemark
        {
            get { return _approveremark; }
            set { _approveremark = value; }
        }
        /// <summary>
        /// 认证状态：T：申请中 Y：认证通过 N：认证不通过
        /// </summary>
        private string _approvestatus;
        /// <summary>
        /// The setter accepts any string. The T/Y/N values listed above are not checked here, so
        /// callers must supply one of them themselves.
        /// </summary>
        public string ApproveStatus
        {
            get { return _approvestatus; }
            set { _approvestatus = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 名师信息
        /// </summary>
        private string _famousteacherinfo;
        /// <summary>
        /// Free text stored as given, with no length limit or formatting applied in this class.
        /// </summary>
        public string FamousTeacherInfo
        {
            get { return _famousteacherinfo; }
            set { _famousteacherinfo = value; }
        }
        /// <summary>
        /// 名师视频
        /// </summary>
        private string _famousteachervideo;
        /// <summary>
        /// A plain string reference. Nothing here checks that it points to a video.
        /// </summary>
        public string FamousTeacherVideo
        {
            get { return _famousteachervideo; }
            set { _famousteachervideo = value; }
        }


        #endregion 实体属性
    }
}
