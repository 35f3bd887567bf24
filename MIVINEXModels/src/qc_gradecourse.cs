/*
 * Pairs one grade code with one course code. Both start as empty strings, so an unset instance
 * reads empty text rather than null until assigned.
 */
namespace MIVINEXModels
{
    public class qc_gradecourse
    {
        #region 实体属性

        /// <summary>
        /// 年级编码
        /// </summary>
        private string _gradecode = "";
        public string gradeCode
        {
            get { return _gradecode; }
            set { _gradecode = value; }
        }
        /// <summary>
        /// 课程编码
        /// </summary>
        private string _coursecode = "";
        public string CourseCode
        {
            get { return _coursecode; }
            set { _coursecode = value; }
        }


        #endregion 实体属性
    }
}
