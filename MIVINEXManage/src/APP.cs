/*
 * Holds process-wide state shared by the forms: the service base address, read from the
 * application config, and static lists of reference data that the selection dialog and the task
 * editor search by code. The lists start empty. SJLX names which list FormDlg should offer;
 * FormDlg handles only some of its values.
 */
using System.Collections.Generic;
using System.Configuration;
using MIVINEXModels;

namespace MIVINEXManage
{
    /// <summary>
    /// 全局参数：服务地址与登录时加载的基础数据
    /// </summary>
    public static class APP
    {
        /// <summary>
        /// 基础数据类型
        /// </summary>
        public enum SJLX
        {
            EducationType,
            COURSE,
            GradeCourse,
            GRADE,
            KNOWLEDGE,
            VIDEOTYPE,
            PAPERTYPE,
            QUESTIONTYPE,
            PAPERVERSION
        }

        /// <summary>
        /// 服务地址，以"/"结尾（配置项 BaseUrl，由"服务代理"修改）
        /// </summary>
        public static string BaseUrl
        {
            // Read from appSettings on each access. Callers append relative paths such as
            // "api/client/home/postfile" directly after it, so the value must end with "/".
            get { return ConfigurationManager.AppSettings["BaseUrl"]; }
        }

        public static List<qc_educationtype> EducationtypeItems = new List<qc_educationtype>();

        public static List<qc_Course> CourseItems = new List<qc_Course>();

        public static List<qc_gradecourse> gradeCourseItems = new List<qc_gradecourse>();

        public static List<qc_Grade> GradeItems = new List<qc_Grade>();

        public static List<qc_Knowledge> KnowledgeItems = new List<qc_Knowledge>();

        public static List<qc_VideoType> VideoTypeItems = new List<qc_VideoType>();

        public static List<qc_PaperTypes> PaperTypeItems = new List<qc_PaperTypes>();

        public static List<qc_QuestionType> QuestionTypeItems = new List<qc_QuestionType>();

        public static List<qc_PaperVersions> PaperVersionItems = new List<qc_PaperVersions>();
    }
}
