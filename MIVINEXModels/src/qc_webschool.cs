/*
 * Carries the fields of one school record as a plain mutable object. It holds descriptive details,
 * contact and identity data for the applicant, and three audit groups for creation, update and
 * approval. It has no constants and no constructor logic. Each property only reads or writes its
 * backing field, so the code that loads or saves the object decides what the values mean.
 */
namespace MIVINEXModels
{
    /// <summary>
    /// ClassName:qc_webschool
    /// </summary>
    public class qc_webschool
    {
        #region Model
        /// <summary>
        /// Every string field defaults to an empty string, so unassigned text reads as "" rather
        /// than null; setters accept any value, null included.
        /// </summary>
        private string _schoolcode = "";
        private string _schoolname = "";
        private string _intro = "";
        private string _logoimg = "";
        private string _applier = "";
        private string _phoneno = "";
        private string _qq = "";
        private string _email = "";
        private string _idcardno = "";
        private string _idcardpic1 = "";
        private string _idcardpic2 = "";
        /// <summary>
        /// Create, update and approve each pair a person string with a nullable date; the dates
        /// stay null until assigned, so null marks a step that has not been recorded.
        /// </summary>
        private string _createperson = "";
        private System.DateTime? _createdate;
        private string _updateperson = "";
        private System.DateTime? _updatedate;
        private string _approveperson = "";
        private System.DateTime? _approvedate;
        private string _approveremark = "";
        /// <summary>
        /// Status is kept as a string here, unlike the int ApproveStatus in qc_starteacher, so code
        /// that handles both types cannot compare or copy the values directly.
        /// </summary>
        private string _approvestatus = "";
        public string SchoolCode
        {
            set { _schoolcode = value; }
            get { return _schoolcode; }
        }
        public string SchoolName
        {
            set { _schoolname = value; }
            get { return _schoolname; }
        }
        public string intro
        {
            set { _intro = value; }
            get { return _intro; }
        }
        public string LogoImg
        {
            set { _logoimg = value; }
            get { return _logoimg; }
        }
        public string Applier
        {
            set { _applier = value; }
            get { return _applier; }
        }
        public string PhoneNo
        {
            set { _phoneno = value; }
            get { return _phoneno; }
        }
        public string QQ
        {
            set { _qq = value; }
            get { return _qq; }
        }
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }
        public string IdCardNo
        {
            set { _idcardno = value; }
            get { return _idcardno; }
        }
        /// <summary>
        /// The two identity-card picture values are plain strings; nothing here loads or checks
        /// what they refer to.
        /// </summary>
        public string IdCardPic1
        {
            set { _idcardpic1 = value; }
            get { return _idcardpic1; }
        }
        public string IdCardPic2
        {
            set { _idcardpic2 = value; }
            get { return _idcardpic2; }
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
        public string ApproveStatus
        {
            set { _approvestatus = value; }
            get { return _approvestatus; }
        }
        #endregion Model
    }
}
