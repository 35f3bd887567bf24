/*
 * Holds one row's data as a mutable object whose get/set properties wrap private fields, plus
 * string constants naming a table and some of its columns. Nothing here reads or writes storage;
 * other code fills an instance and reads it back.
 */
namespace MIVINEXModels
{
    /// <summary>
    /// ClassName:qc_starteacher
    /// </summary>
    public class qc_starteacher
    {
        /// <summary>
        /// Each column constant's value matches a property name exactly, so callers can build
        /// queries or map rows by a compile-checked name instead of repeating the literal.
        /// </summary>
        public const string TableName = "qc_starteacher";
        public const string Column_id = "id";
        public const string Column_Name = "Name";
        public const string Column_school = "school";
        public const string Column_ImageUrl = "ImageUrl";
        public const string Column_Description = "Description";
        public const string Column_isShow = "isShow";
        public qc_starteacher()
        { }
        #region Model
        /// <summary>
        /// String fields start as empty strings, so a fresh instance returns "" rather than null;
        /// setters do no checking, so a caller can still assign null.
        /// </summary>
        private string _id = "";
        private string _name = "";
        private string _school = "";
        private int _approvestatus = 0;
        private string _imageurl = "";
        private string _position = "";
        private string _LinkUrl = "";
        private string _description = "";
        /// <summary>
        /// Nullable with no initializer, so null means no date has been set.
        /// </summary>
        private System.DateTime? _createdate;
        public string id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string school
        {
            set { _school = value; }
            get { return _school; }
        }
        public int ApproveStatus
        {
            set { _approvestatus = value; }
            get { return _approvestatus; }
        }
        public string ImageUrl
        {
            set { _imageurl = value; }
            get { return _imageurl; }
        }
        public string position
        {
            set { _position = value; }
            get { return _position; }
        }
        public string LinkUrl
        {
            set { _LinkUrl = value; }
            get { return _LinkUrl; }
        }
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        public System.DateTime? CreateDate
        {
            set { _createdate = value; }
            get { return _createdate; }
        }
        #endregion Model
    }
}
