/*
 * Stores a code, a name, a sort number, a description, and who created and updated the record and
 * when. Each property is a plain get/set over a private field, with no checks. The string fields
 * start as empty strings and SortNum starts at 0, so a new instance reads those values rather than
 * null. Only the two date properties start as null.
 */
using System;

namespace MIVINEXModels
{
    public class qc_educationtype
    {
        #region 实体属性

        /// <summary>
        /// 阶段编码
        /// </summary>
        private string _typecode = "";
        /// <summary>
        /// The getter returns the field as it is, so assigning null here makes later reads return
        /// null despite the empty-string start.
        /// </summary>
        public string typeCode
        {
            get { return _typecode; }
            set { _typecode = value; }
        }
        /// <summary>
        /// 阶段名称
        /// </summary>
        private string _typename = "";
        public string typeName
        {
            get { return _typename; }
            set { _typename = value; }
        }
        /// <summary>
        /// 创建人员
        /// </summary>
        private string _createperson = "";
        public string CreatePerson
        {
            get { return _createperson; }
            set { _createperson = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _createdate;
        public DateTime? CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        /// <summary>
        /// 更新人员
        /// </summary>
        private string _updateperson = "";
        public string UpdatePerson
        {
            get { return _updateperson; }
            set { _updateperson = value; }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        private DateTime? _updatedate;
        public DateTime? UpdateDate
        {
            get { return _updatedate; }
            set { _updatedate = value; }
        }
        /// <summary>
        /// 排序数字
        /// </summary>
        private int? _sortnum = 0;
        /// <summary>
        /// Nullable, so besides the initial 0 it can also end up null if a caller assigns null.
        /// </summary>
        public int? SortNum
        {
            get { return _sortnum; }
            set { _sortnum = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string _describe = "";
        public string Describe
        {
            get { return _describe; }
            set { _describe = value; }
        }


        #endregion 实体属性

    }
}
