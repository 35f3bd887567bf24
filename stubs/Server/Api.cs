// Stand-in for the web server that MIVINEXManage calls: the api/* handler. It answers every
// call of the client from data kept in memory, seeded from seed.json at start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web;
using MIVINEX.Common;
using MIVINEXModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MIVINEXServer
{
    /// <summary>A school–teacher link, as the data file holds it.</summary>
    public class SchoolTeacher
    {
        public string SchoolCode { get; set; }
        public string UserCode { get; set; }
        public string IsManager { get; set; }
        public string ApproveStatus { get; set; }
    }

    /// <summary>Everything the server keeps.</summary>
    public class Data
    {
        public List<qc_User> Users = new List<qc_User>();
        public List<qc_User_Ext> UserExts = new List<qc_User_Ext>();
        public List<qc_webschool> Schools = new List<qc_webschool>();
        public List<SchoolTeacher> SchoolTeachers = new List<SchoolTeacher>();
        public List<qc_educationtype> EducationTypes = new List<qc_educationtype>();
        public List<qc_Grade> Grades = new List<qc_Grade>();
        public List<qc_Course> Courses = new List<qc_Course>();
        public List<qc_gradecourse> GradeCourses = new List<qc_gradecourse>();
        public List<qc_Knowledge> Knowledges = new List<qc_Knowledge>();
        public List<qc_VideoType> VideoTypes = new List<qc_VideoType>();
        public List<qc_PaperTypes> PaperTypes = new List<qc_PaperTypes>();
        public List<qc_PaperVersions> PaperVersions = new List<qc_PaperVersions>();
        public List<qc_QuestionType> QuestionTypes = new List<qc_QuestionType>();
        public List<qc_Papers> Papers = new List<qc_Papers>();
        public List<qc_starteacher> StarTeachers = new List<qc_starteacher>();
        public List<qc_DirectTask> DirectTasks = new List<qc_DirectTask>();
        public List<qc_Direct> Directs = new List<qc_Direct>();
        public List<qc_VideoSpecial> Specials = new List<qc_VideoSpecial>();
        public List<qc_Video> Videos = new List<qc_Video>();
        public List<qc_Questions> Questions = new List<qc_Questions>();
    }

    /// <summary>One reference dictionary: list, single, save (key|name, or 0|… for a repeated name) and delete.</summary>
    public class Dict<T> where T : class
    {
        private readonly List<T> items;
        private readonly Func<T, string> key;
        private readonly Action<T, string> setKey;
        private readonly Func<T, string> name;
        private readonly string prefix;
        private readonly bool unique;

        public Dict(List<T> items, string prefix, Func<T, string> key, Action<T, string> setKey, Func<T, string> name, bool unique = true)
        {
            this.items = items; this.prefix = prefix; this.key = key; this.setKey = setKey; this.name = name; this.unique = unique;
        }

        public void Register(Dictionary<string, Action<HttpContext, string>> routes, string list, string single, string post, string delete)
        {
            routes[list.ToLowerInvariant()] = (c, t) => Api.Json(c, items);
            routes[single.ToLowerInvariant()] = (c, t) => Api.Json(c, Find(c.Request["keyCode"]));
            routes[post.ToLowerInvariant()] = (c, t) => Api.Text(c, Save(Api.Read<T>(c)));
            routes[delete.ToLowerInvariant()] = (c, t) => Api.Text(c, Delete(c.Request["id"]));
        }

        public string Delete(string code)
        {
            return items.RemoveAll(i => key(i) == code) > 0 ? "删除成功" : "删除失败：数据不存在";
        }

        public T Find(string code)
        {
            return items.FirstOrDefault(i => key(i) == code);
        }

        public string Save(T item)
        {
            T old = Find(key(item));
            if (string.IsNullOrEmpty(key(item)) || key(item) == "0" || old == null)
            {
                if (unique && items.Any(i => name(i) == name(item))) return "0|" + name(item) + "已存在";
                setKey(item, Api.NewCode(prefix));
                items.Add(item);
            }
            else
            {
                items[items.IndexOf(old)] = item;
            }
            return key(item) + "|" + name(item);
        }
    }

    public class ApiHandler : IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            // api/{area}/{controller}/{action}[/{id}]
            string[] seg = context.Request.Path.Trim('/').Split('/');
            string action = seg.Length > 3 ? seg[3].ToLowerInvariant() : "";
            string tail = seg.Length > 4 ? HttpUtility.UrlDecode(seg[4]) : "";
            Action<HttpContext, string> route;
            lock (Api.Sync)
            {
                if (Api.Routes.TryGetValue(action, out route)) route(context, tail);
                else { context.Response.StatusCode = 404; Api.Text(context, "unknown call " + action); }
            }
        }
    }

    public static class Api
    {
        public static readonly object Sync = new object();
        public static readonly Dictionary<string, Action<HttpContext, string>> Routes = new Dictionary<string, Action<HttpContext, string>>();
        public static Data D;
        private static int seq = 1000;

        static Api()
        {
            D = JsonConvert.DeserializeObject<Data>(File.ReadAllText(HttpRuntime.AppDomainAppPath + "seed.json"));
            Directory.CreateDirectory(Path.Combine(HttpRuntime.AppDomainAppPath, "upload"));
            new Dict<qc_educationtype>(D.EducationTypes, "E", x => x.typeCode, (x, k) => x.typeCode = k, x => x.typeName)
                .Register(Routes, "GetEducationType", "GetEducationTypeSingle", "PostEducationType", "DeleteEducationType");
            new Dict<qc_Grade>(D.Grades, "G", x => x.GradeCode, (x, k) => x.GradeCode = k, x => x.GradeName)
                .Register(Routes, "GetGrade", "GetGradeSingle", "PostGrade", "DeleteGrade");
            new Dict<qc_Course>(D.Courses, "C", x => x.CourseCode, (x, k) => x.CourseCode = k, x => x.CourseName)
                .Register(Routes, "GetCourse", "GetCourseSingle", "PostCourse", "DeleteCourse");
            new Dict<qc_Knowledge>(D.Knowledges, "", x => x.ID.ToString(), (x, k) => x.ID = long.Parse(k), x => x.Knowledge)
                .Register(Routes, "GetKnowledge", "GetKnowledgeSingle", "PostKnowledge", "DeleteKnowledge");
            new Dict<qc_VideoType>(D.VideoTypes, "V", x => x.VideoTypeCode, (x, k) => x.VideoTypeCode = k, x => x.VideoTypeName)
                .Register(Routes, "GetVideoType", "GetVideoTypeSingle", "PostVideoType", "DeleteVideoType");
            new Dict<qc_PaperTypes>(D.PaperTypes, "PT", x => x.TypesCode, (x, k) => x.TypesCode = k, x => x.TypesName)
                .Register(Routes, "GetPaperTypes", "GetPaperTypesSingle", "PostPaperTypes", "DeletePaperTypes");
            new Dict<qc_PaperVersions>(D.PaperVersions, "PV", x => x.VersionCode, (x, k) => x.VersionCode = k, x => x.VersionName)
                .Register(Routes, "GetPaperVersions", "GetPaperVersionsSingle", "PostPaperVersions", "DeletePaperVersions");
            new Dict<qc_QuestionType>(D.QuestionTypes, "Q", x => x.QuestionTypeCode, (x, k) => x.QuestionTypeCode = k, x => x.QuestionTypeName)
                .Register(Routes, "GetQuestionType", "GetQuestionTypesSingle", "PostQuestionTypes", "DeleteQuestionTypes");

            var users = new Dict<qc_User>(D.Users, "U", x => x.UserCode, (x, k) => x.UserCode = k, x => x.UserName, false);
            var papers = new Dict<qc_Papers>(D.Papers, "P", x => x.PaperCode, (x, k) => x.PaperCode = k, x => x.PaperName, false);
            Routes["getyears"] = (c, t) => Json(c, D.Papers.Select(p => p.PaperYear).Distinct().Select(y => new { PaperYear = y }));
            Routes["getpaperlist"] = (c, t) => Json(c, D.Papers.Where(p => Match(c, "year", p.PaperYear) && Match(c, "courseCode", p.CourseCode)
                && Match(c, "gradeCode", p.GradeCode) && Match(c, "paperTypeCode", p.PaperTypesCode) && Match(c, "UserCode", p.CreatePerson)).Select(PaperRow));
            Routes["getpapersingle"] = (c, t) => Json(c, papers.Find(c.Request["paperCode"]));
            Routes["postpaper"] = (c, t) => Text(c, papers.Save(Read<qc_Papers>(c)));
            Routes["deletepaper"] = (c, t) => Text(c, papers.Delete(c.Request["id"]));

            var questions = new Dict<qc_Questions>(D.Questions, "QS", x => x.QuestionCode, (x, k) => x.QuestionCode = k, x => x.QuestionCode, false);
            Routes["getquestionlist"] = (c, t) => Json(c, D.Questions.Where(q => (q.PaperCode ?? "") == (c.Request["paperCode"] ?? "")
                && Match(c, "questionTypeCode", q.QuestionTypeCode)).Select(QuestionRow));
            Routes["getquestionsingle"] = (c, t) => Json(c, ComplexQuestion(questions.Find(c.Request["questionCode"])));
            Routes["postquestion"] = (c, t) => Text(c, questions.Save(Read<qc_Questions>(c)));
            Routes["deletequestion"] = (c, t) => Text(c, questions.Delete(c.Request["id"]));

            var specials = new Dict<qc_VideoSpecial>(D.Specials, "VS", x => x.VideoSpecialCode, (x, k) => x.VideoSpecialCode = k, x => x.VideoSpecialName, false);
            Routes["getvideospeciallist"] = (c, t) => Json(c, D.Specials.Where(x => InGrades(c, x.GradeCode) && Match(c, "courseCode", x.CourseCode)
                && Match(c, "userCode", x.UserCode) && (x.VideoSpecialName ?? "").Contains(c.Request.QueryString["keyCode"] ?? "")).Select(SpecialRow));
            Routes["getsinglevideospecial"] = (c, t) => Json(c, specials.Find(t));
            Routes["postvideospecial"] = (c, t) => Text(c, specials.Save(Read<qc_VideoSpecial>(c)));
            Routes["deletespecial"] = (c, t) => Text(c, specials.Delete(c.Request["id"]));

            var videos = new Dict<qc_Video>(D.Videos, "VD", x => x.VideoCode, (x, k) => x.VideoCode = k, x => x.VideoName, false);
            Routes["getvideolist"] = (c, t) => Json(c, D.Videos.Where(v => Match(c, "videoSpecialCode", v.VideoSpecialCode) && Match(c, "userCode", v.UserCode)
                && D.Specials.Any(x => x.VideoSpecialCode == v.VideoSpecialCode && InGrades(c, x.GradeCode) && Match(c, "courseCode", x.CourseCode))).Select(VideoRow));
            Routes["getsinglevideo"] = (c, t) => Json(c, Video(videos.Find(c.Request["videoCode"])));
            Routes["postvideo"] = (c, t) => Text(c, videos.Save(Read<qc_Video>(c)));
            Routes["deletevideo"] = (c, t) => Text(c, videos.Delete(c.Request["id"]));
            Routes["postfile"] = (c, t) => Json(c, SaveFile(c.Request.Files["file"]));

            Routes["getuserlist"] = (c, t) => Json(c, D.Users.Where(u => (u.UserName ?? "").Contains(c.Request.QueryString["key"] ?? "")).Select(u => UserRow(u, Ext(u.UserCode) == null ? null : Ext(u.UserCode).ApproveStatus)));
            Routes["getschooluserlist"] = (c, t) => Json(c, D.SchoolTeachers.Where(x => x.SchoolCode == c.Request.QueryString["Schoolcode"])
                .Select(x => new { Link = x, User = D.Users.FirstOrDefault(u => u.UserCode == x.UserCode) })
                .Where(x => x.User != null && (x.User.UserName ?? "").Contains(c.Request.QueryString["key"] ?? "")).Select(x => UserRow(x.User, x.Link.ApproveStatus)));
            Routes["audit"] = (c, t) => Text(c, Audit(Read<qc_User_Ext>(c)));
            Routes["postuser"] = (c, t) => Text(c, users.Save(Read<qc_User>(c)));
            Routes["deleteuser"] = (c, t) => Text(c, users.Delete(c.Request["id"]));
            Routes["deleteschooluser"] = (c, t) => Text(c, D.SchoolTeachers.RemoveAll(x => x.UserCode == c.Request["id"] && x.SchoolCode == c.Request["SchoolCode"]) > 0 ? "删除成功" : "删除失败：数据不存在");
            Routes["getsinglewebschoolteacher"] = (c, t) => Json(c, new { teacherObj = SchoolTeacherView(c.Request["teacherid"]) });
            Routes["postschoolteacher"] = (c, t) => Text(c, SaveSchoolTeacher(Read<schoolTeacher>(c), users));
            var starTeachers = new Dict<qc_starteacher>(D.StarTeachers, "ST", x => x.id, (x, k) => x.id = k, x => x.Name, false);
            Routes["getsingleteacher"] = (c, t) => Json(c, new { teacherObj = starTeachers.Find(c.Request["teacherid"]) });
            Routes["poststarteacher"] = (c, t) => Text(c, starTeachers.Save(Read<qc_starteacher>(c)));

            var tasks = new Dict<qc_DirectTask>(D.DirectTasks, "DT", x => x.DirectTaskCode, (x, k) => x.DirectTaskCode = k, x => x.DirectTaskName, false);
            Routes["getdirecttasklist"] = (c, t) => Json(c, D.DirectTasks.Where(x => InGrades(c, x.GradeCode) && Match(c, "courseCode", x.CourseCode)
                && Match(c, "userCode", x.UserCode) && (x.DirectTaskName ?? "").Contains(c.Request.QueryString["keyCode"] ?? "")).Select(TaskRow));
            Routes["getsingledirecttask"] = (c, t) => Json(c, tasks.Find(t));
            Routes["postdirecttask"] = (c, t) => Text(c, tasks.Save(Read<qc_DirectTask>(c)));
            Routes["deletedirecttask"] = (c, t) => { D.Directs.RemoveAll(x => x.DirectTaskCode == c.Request["id"]); Text(c, tasks.Delete(c.Request["id"])); };
            var directs = new Dict<qc_Direct>(D.Directs, "DR", x => x.DirectCode, (x, k) => x.DirectCode = k, x => x.Title, false);
            Routes["getdirectlist"] = (c, t) => Json(c, D.Directs.Where(x => Match(c, "_DirectTaskCode", x.DirectTaskCode) && Match(c, "_UserCode", x.CreatePerson)
                && D.DirectTasks.Any(k => k.DirectTaskCode == x.DirectTaskCode && InGrades(c, k.GradeCode, "_GradeCode") && Match(c, "_CourseCode", k.CourseCode))).Select(DirectRow));
            Routes["getsingledirect"] = (c, t) => Json(c, directs.Find(t) == null ? null : new { DirectTaskName = TaskName(directs.Find(t).DirectTaskCode), Direct = directs.Find(t) });
            Routes["postdirect"] = (c, t) => Text(c, directs.Save(Read<qc_Direct>(c)));
            Routes["deletedirect"] = (c, t) => Text(c, directs.Delete(c.Request["id"]));

            Routes["getwebschoollist"] = (c, t) => Json(c, D.Schools.Where(x => new[] { x.SchoolCode, x.SchoolName, x.Applier }.Any(v => (v ?? "").Contains(c.Request.QueryString["key"] ?? ""))));
            Routes["getsinglewebschool"] = (c, t) => Json(c, D.Schools.FirstOrDefault(x => x.SchoolCode == c.Request["schoolCode"]));
            Routes["auditwebschool"] = (c, t) => Text(c, AuditSchool(Read<qc_webschool>(c)));
            Routes["deletewebschool"] = (c, t) => Text(c, D.Schools.RemoveAll(x => x.SchoolCode == c.Request["schoolCode"]) > 0 ? "" : "网校不存在");
            Routes["removewebschool"] = (c, t) => Text(c, RemoveSchool(c.Request["schoolCode"]));

            Routes["getsingleuser"] = (c, t) => Json(c, SignIn(c.Request["user"], c.Request["pass"]));
            Routes["getschoolcode"] = (c, t) => Json(c, new { SChoolCode = SchoolCodeOf(SignIn(c.Request["user"], c.Request["pass"])) });
            Routes["getuserrole"] = (c, t) => Text(c, D.UserExts.Any(x => x.UserCode == c.Request["userCode"] && x.ApproveStatus == "3") ? "true" : "false");
            Routes["getsingleviewuser"] = (c, t) => Json(c, ViewUser(c.Request["user"]));
            Routes["postedituserpass"] = (c, t) => Json(c, ChangePassword(Read<MyUser>(c)));
            Routes["getgradecourse"] = (c, t) => Json(c, D.GradeCourses.Where(x => string.IsNullOrEmpty(c.Request["gradeCode"]) || x.gradeCode == c.Request["gradeCode"]));
            Routes["postgradecourse"] = (c, t) => Text(c, ToggleGradeCourse(Read<qc_gradecourse>(c)));
        }

        /// <summary>The user whose code or name is given, when the MD5 of the password matches.</summary>
        private static qc_User SignIn(string user, string pass)
        {
            string hash = new Identify().MD5String(pass ?? "");
            return D.Users.FirstOrDefault(u => (u.UserCode == user || u.UserName == user) && u.Pass == hash);
        }

        /// <summary>"schoolCode|isManager" of the user's web school, or "".</summary>
        private static string SchoolCodeOf(qc_User user)
        {
            SchoolTeacher link = user == null ? null : D.SchoolTeachers.FirstOrDefault(x => x.UserCode == user.UserCode);
            return link == null ? "" : link.SchoolCode + "|" + link.IsManager;
        }

        /// <summary>A list filter: "" (or absent) lets everything through.</summary>
        private static bool Match(HttpContext c, string filter, string value)
        {
            string wanted = c.Request.QueryString[filter];
            return string.IsNullOrEmpty(wanted) || wanted == value;
        }

        private static qc_User_Ext Ext(string userCode) { return D.UserExts.FirstOrDefault(x => x.UserCode == userCode); }

        /// <summary>A user row of the user grids, with a certification status.</summary>
        private static JObject UserRow(qc_User u, string approveStatus)
        {
            JObject row = JObject.FromObject(u);
            qc_User_Ext ext = Ext(u.UserCode);
            row["ApproveStatus"] = approveStatus;
            row["ApproveRemark"] = ext == null ? null : ext.ApproveRemark;
            return row;
        }

        /// <summary>Sets a user's certification status, remark, approver and date.</summary>
        private static string Audit(qc_User_Ext audit)
        {
            qc_User_Ext ext = Ext(audit.UserCode);
            if (ext == null)
            {
                ext = new qc_User_Ext { UserCode = audit.UserCode, CreateDate = DateTime.Now, ID = D.UserExts.Count + 1 };
                D.UserExts.Add(ext);
            }
            ext.ApproveStatus = audit.ApproveStatus;
            ext.ApproveRemark = audit.ApproveRemark;
            ext.ApprovePerson = audit.ApprovePerson;
            ext.ApproveDate = audit.ApproveDate;
            ext.UpdateDate = DateTime.Now;
            return "审核成功";
        }

        /// <summary>Records a pending school's approval ("3") or rejection ("2"); "" on success.</summary>
        private static string AuditSchool(qc_webschool audit)
        {
            qc_webschool school = D.Schools.FirstOrDefault(x => x.SchoolCode == audit.SchoolCode);
            if (school == null) return "网校不存在";
            if (school.ApproveStatus != "1") return "该网校不在待审核状态";
            school.ApproveStatus = audit.ApproveStatus;
            school.ApproveRemark = audit.ApproveRemark;
            school.ApprovePerson = audit.ApprovePerson;
            school.ApproveDate = audit.ApproveDate;
            return "";
        }

        /// <summary>Revokes an approved school: it goes back to pending; "" on success.</summary>
        private static string RemoveSchool(string schoolCode)
        {
            qc_webschool school = D.Schools.FirstOrDefault(x => x.SchoolCode == schoolCode);
            if (school == null) return "网校不存在";
            if (school.ApproveStatus != "3") return "该网校未通过审核，无法撤销";
            school.ApproveStatus = "1";
            return "";
        }

        /// <summary>A teacher of a web school, as view_user_webschool_teacher.</summary>
        private static JObject SchoolTeacherView(string userCode)
        {
            qc_User user = D.Users.FirstOrDefault(u => u.UserCode == userCode);
            if (user == null) return null;
            JObject view = JObject.FromObject(user, JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            SchoolTeacher link = D.SchoolTeachers.FirstOrDefault(x => x.UserCode == userCode);
            if (link != null)
            {
                view["SchoolCode"] = link.SchoolCode;
                view["ApproveStatus"] = link.ApproveStatus;
                view["IsManager"] = link.IsManager;
                view["SchoolName"] = D.Schools.Where(x => x.SchoolCode == link.SchoolCode).Select(x => x.SchoolName).FirstOrDefault();
            }
            return view;
        }

        /// <summary>Creates or updates the teacher and links them to the school.</summary>
        private static string SaveSchoolTeacher(schoolTeacher teacher, Dict<qc_User> users)
        {
            // Sign-in compares MD5 hashes. An edit that leaves the password box alone sends the stored hash back.
            qc_User stored = users.Find(teacher.userModel.UserCode);
            if (teacher.userModel.Pass != null && (stored == null || stored.Pass != teacher.userModel.Pass))
                teacher.userModel.Pass = new Identify().MD5String(teacher.userModel.Pass);
            string result = users.Save(teacher.userModel);
            string userCode = result.Split('|')[0];
            SchoolTeacher link = D.SchoolTeachers.FirstOrDefault(x => x.UserCode == userCode && x.SchoolCode == teacher.schoolcode);
            if (link == null)
            {
                link = new SchoolTeacher { SchoolCode = teacher.schoolcode, UserCode = userCode, IsManager = "0" };
                D.SchoolTeachers.Add(link);
            }
            link.ApproveStatus = teacher.isaudit.ToString();
            return result;
        }

        /// <summary>The grade filter in its quoted-list form: "" or 'G1','G2'.</summary>
        private static bool InGrades(HttpContext c, string gradeCode, string filter = "gradeCode")
        {
            string wanted = c.Request.QueryString[filter];
            return string.IsNullOrEmpty(wanted) || wanted.Split(',').Select(g => g.Trim().Trim('\'')).Contains(gradeCode);
        }

        private static string TaskName(string code) { return D.DirectTasks.Where(x => x.DirectTaskCode == code).Select(x => x.DirectTaskName).FirstOrDefault(); }

        private static JObject TaskRow(qc_DirectTask x)
        {
            JObject row = JObject.FromObject(x);
            row["GradeName"] = GradeName(x.GradeCode);
            row["CourseName"] = CourseName(x.CourseCode);
            row["UserName"] = UserName(x.UserCode);
            return row;
        }

        private static JObject DirectRow(qc_Direct x)
        {
            JObject row = JObject.FromObject(x);
            row["DirectTaskName"] = TaskName(x.DirectTaskCode);
            return row;
        }

        private static JObject SpecialRow(qc_VideoSpecial x)
        {
            JObject row = JObject.FromObject(x);
            row["GradeName"] = GradeName(x.GradeCode);
            row["CourseName"] = CourseName(x.CourseCode);
            row["UserName"] = UserName(x.UserCode);
            return row;
        }

        private static string SpecialName(string code) { return D.Specials.Where(x => x.VideoSpecialCode == code).Select(x => x.VideoSpecialName).FirstOrDefault(); }

        private static JObject VideoRow(qc_Video v)
        {
            JObject row = JObject.FromObject(v);
            row["VideoSpecialName"] = SpecialName(v.VideoSpecialCode);
            return row;
        }

        private static object Video(qc_Video v)
        {
            return v == null ? null : new { SpecialName = SpecialName(v.VideoSpecialCode), Video = v };
        }

        /// <summary>Saves the uploaded file under ~/upload/.</summary>
        private static JsonResult SaveFile(HttpPostedFile file)
        {
            if (file == null) return new JsonResult { success = false, message = "没有文件" };
            string name = Path.GetFileName(file.FileName);
            file.SaveAs(Path.Combine(HttpRuntime.AppDomainAppPath, "upload", name));
            return new JsonResult { success = true, message = "", filepath = "/upload/" + name };
        }

        private static string GradeName(string code) { return D.Grades.Where(g => g.GradeCode == code).Select(g => g.GradeName).FirstOrDefault(); }
        private static string CourseName(string code) { return D.Courses.Where(g => g.CourseCode == code).Select(g => g.CourseName).FirstOrDefault(); }
        private static string UserName(string code) { return D.Users.Where(u => u.UserCode == code).Select(u => u.UserName).FirstOrDefault(); }
        private static string QuestionTypeName(string code) { return D.QuestionTypes.Where(q => q.QuestionTypeCode == code).Select(q => q.QuestionTypeName).FirstOrDefault(); }

        /// <summary>A paper with the names the grid shows.</summary>
        private static JObject PaperRow(qc_Papers p)
        {
            JObject row = JObject.FromObject(p);
            row["TypesName"] = D.PaperTypes.Where(x => x.TypesCode == p.PaperTypesCode).Select(x => x.TypesName).FirstOrDefault();
            row["GradeName"] = GradeName(p.GradeCode);
            row["CourseName"] = CourseName(p.CourseCode);
            row["UserName"] = UserName(p.CreatePerson);
            return row;
        }

        private static JObject QuestionRow(qc_Questions q)
        {
            JObject row = JObject.FromObject(q);
            row["QuestionTypeName"] = QuestionTypeName(q.QuestionTypeCode);
            return row;
        }

        private static object ComplexQuestion(qc_Questions q)
        {
            if (q == null) return null;
            qc_Papers paper = D.Papers.FirstOrDefault(p => p.PaperCode == q.PaperCode);
            var ext = new { PaperName = paper == null ? "自由试题" : paper.PaperName, QuestionTypeName = QuestionTypeName(q.QuestionTypeCode), GradeName = GradeName(q.GradeCode), CourseName = CourseName(q.CourseCode), UserName = UserName(q.CreatePerson) };
            return new { QuestionExt = ext, Question = q };
        }

        /// <summary>The user with their certification record, as view_userInfo.</summary>
        private static JObject ViewUser(string userCode)
        {
            qc_User user = D.Users.FirstOrDefault(u => u.UserCode == userCode);
            if (user == null) return null;
            JObject view = JObject.FromObject(user, JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            qc_User_Ext ext = D.UserExts.FirstOrDefault(x => x.UserCode == userCode);
            if (ext != null)
            {
                view.Merge(JObject.FromObject(new { ext.IdentityCardPic1, ext.IdentityCardPic2, ext.CertificatPic, ext.CertificatNumber, ext.Position, ext.ApproveStatus, ext.ApproveRemark, ext.ApprovePerson, ext.ApproveDate }));
            }
            return view;
        }

        /// <summary>Stores the new password when the old one matches.</summary>
        private static JsonResult ChangePassword(MyUser change)
        {
            qc_User user = D.Users.FirstOrDefault(u => u.UserCode == change.UserCode);
            Identify md5 = new Identify();
            if (user == null) return new JsonResult { success = false, message = "用户不存在" };
            if (user.Pass != md5.MD5String(change.OldPass ?? "")) return new JsonResult { success = false, message = "原密码不正确" };
            user.Pass = md5.MD5String(change.NewPass ?? "");
            return new JsonResult { success = true, message = "ok" };
        }

        /// <summary>Adds a missing grade–course link, removes an existing one.</summary>
        private static string ToggleGradeCourse(qc_gradecourse link)
        {
            if (D.GradeCourses.RemoveAll(x => x.gradeCode == link.gradeCode && x.CourseCode == link.CourseCode) == 0)
            {
                D.GradeCourses.Add(link);
            }
            return "true";
        }

        public static string NewCode(string prefix)
        {
            return prefix + (++seq);
        }

        public static T Read<T>(HttpContext c)
        {
            return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(c.Request.InputStream);
        }

        public static void Json(HttpContext c, object value)
        {
            c.Response.ContentType = "application/json";
            c.Response.ContentEncoding = Encoding.UTF8;
            c.Response.Write(JsonConvert.SerializeObject(value));
        }

        public static void Text(HttpContext c, string value)
        {
            c.Response.ContentType = "text/plain";
            c.Response.ContentEncoding = Encoding.UTF8;
            c.Response.Write(value);
        }
    }
}
