/*
 * Holds the logged-in user and school as static state shared by the forms. It also offers helpers
 * for reloading base data, grid styling, reading and writing appSettings, hashing, unique codes
 * and string trimming. InitData refills one APP list at a time from its service, so a list
 * reflects the server only after it is called for that kind. Both config helpers go through
 * OpenConfig, so reads and writes reach the same file.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using MIVINEXManage.Service;
using MIVINEXModels;

namespace MIVINEXManage
{
    /// <summary>
    /// 公共方法：当前用户、基础数据加载、配置文件读写
    /// </summary>
    public static class PubClass
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static qc_User InstanceUser;

        /// <summary>
        /// 当前用户所属网校编码
        /// </summary>
        public static string schoolCode = "";

        /// <summary>
        /// 是否网校管理员
        /// </summary>
        public static string ismanager;

        /// <summary>
        /// 从服务端重新加载一类基础数据到 APP 中
        /// </summary>
        public static void InitData(APP.SJLX sjlx)
        {
            // Any APP.SJLX value not listed here leaves every list unchanged.
            switch (sjlx)
            {
                case APP.SJLX.EducationType:
                    APP.EducationtypeItems = new EducationTypeService().GetEducationTypeList();
                    break;
                case APP.SJLX.COURSE:
                    APP.CourseItems = new CourseService().GetCourseList();
                    break;
                case APP.SJLX.GradeCourse:
                    // An empty string is passed as the filter here.
                    APP.gradeCourseItems = new GradeCourseService().GetGradeCourseList("");
                    break;
                case APP.SJLX.GRADE:
                    APP.GradeItems = new GradeService().GetGradeList();
                    break;
                case APP.SJLX.KNOWLEDGE:
                    APP.KnowledgeItems = new KnowLedgeService().GetKnowledgeList();
                    break;
                case APP.SJLX.VIDEOTYPE:
                    APP.VideoTypeItems = new VideoTypeService().GetVideoTypeList();
                    break;
                case APP.SJLX.PAPERTYPE:
                    APP.PaperTypeItems = new PaperTypesService().GetPaperTypesList();
                    break;
                case APP.SJLX.QUESTIONTYPE:
                    APP.QuestionTypeItems = new QuestionTypeService().GetQuestionTypeList();
                    break;
                case APP.SJLX.PAPERVERSION:
                    APP.PaperVersionItems = new PaperVersionsService().GetPaperVersionsList();
                    break;
            }
        }

        /// <summary>
        /// 列表的统一样式：只显示设定的列，整行选择，只读
        /// </summary>
        public static void InitDataGrid(DataGridView dgv)
        {
            // Without this, binding would add a column for every property of the data instead of
            // only the designed columns.
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.ReadOnly = true;
            dgv.MultiSelect = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.RowHeadersVisible = false;
        }

        /// <summary>
        /// 程序自身的配置文件
        /// </summary>
        private static Configuration OpenConfig()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            // Maps to the running program's own config file, so a write lands in the same file
            // later reads open.
            map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// 读取配置项，不存在时返回空串
        /// </summary>
        public static string ReadValueByKey(string key)
        {
            // Each call reopens the file, so it sees values just written by
            // UpdateOrCreateAppSetting.
            KeyValueConfigurationElement item = OpenConfig().AppSettings.Settings[key];
            return item == null ? "" : item.Value;
        }

        /// <summary>
        /// 修改配置项，不存在时添加
        /// </summary>
        public static void UpdateOrCreateAppSetting(string key, string value)
        {
            Configuration config = OpenConfig();
            if (config.AppSettings.Settings[key] == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                config.AppSettings.Settings[key].Value = value;
            }
            // Modified saves only the changed entries. RefreshSection then drops the cached
            // appSettings, so ConfigurationManager.AppSettings returns the new value without a
            // restart.
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// 32位 MD5
        /// </summary>
        public static string MD5(string str)
        {
            return new MIVINEX.Common.Identify().MD5String(str);
        }

        /// <summary>
        /// 生成唯一编码
        /// </summary>
        public static string CreateIDCode()
        {
            // Format "N" gives 32 hex digits with no hyphens.
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 左边 length 个字符
        /// </summary>
        public static string Left(this string str, int length)
        {
            // A length at or past the end returns the string unchanged: "abcdef".Left(3) is "abc"
            // and "ab".Left(3) is "ab".
            return str.Length <= length ? str : str.Substring(0, length);
        }

        /// <summary>
        /// 去掉 HTML 标记和空白，留下文字
        /// </summary>
        public static string DropHTML(this string html)
        {
            // A null input becomes empty. Tags are removed first, so "<p>a&nbsp;b</p>" becomes
            // "a&nbsp;b".
            string text = System.Text.RegularExpressions.Regex.Replace(html ?? "", "<[^>]*>", "");
            // Decoding turns "&nbsp;" into a non-breaking space, which is replaced by a normal
            // space before trimming, so the example ends as "a b".
            return System.Net.WebUtility.HtmlDecode(text).Replace("\u00a0", " ").Trim();
        }
    }
}
