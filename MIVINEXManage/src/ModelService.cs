using System.Collections.Concurrent;
using MIVINEXModels;

namespace MIVINEXManage
{
   /// <summary>
   /// Wrapper around one teacher record. When Json.NET reads or writes these wrappers, as
   /// GetQuestionSingle does with ComplexQuestion, public field names serve as the JSON keys.
   /// Renaming teacherObj, here or in a similar class, changes the expected payload shape.
   /// </summary>
   public class ComplexTeacherInfo
    {
       /// <summary>
       /// 老师信息
       /// </summary>
       public view_user_webschool_teacher teacherObj;
    }

    /// <summary>
    /// 节数视频参数类
    /// </summary>
   public class ComplexDirect
   {

        /// <summary>
        /// 知识点名称
        /// </summary>
       public string DirectTaskName;

       /// <summary>
       /// 知识点视频信息
       /// </summary>
       public qc_Direct Direct;
   }

    /// <summary>
    /// 知识视频参数类
    /// </summary>
   public class ComplexVideo
   {

       /// <summary>
       /// 知识名称
       /// </summary>
       public string SpecialName;

       /// <summary>
       /// 知识点视频信息
       /// </summary>
       public qc_Video Video;
   }

    /// <summary>
    /// 名师基本参数类
    /// </summary>
   public class ComplexStarTeacher
   {
       /// <summary>
       /// 名师信息
       /// </summary>
       public qc_starteacher teacherObj;
   }

    /// <summary>
    /// 用户基本信息
    /// </summary>
   public class ComplexUserInfo
   {
       /// <summary>
       /// 老师信息
       /// </summary>
       public schoolTeacher teacherObj;
   }

   /// <summary>
   /// Holds a single notification message under the key obj. As with the other wrappers, the field
   /// name is what appears in the JSON.
   /// </summary>
   public class ComplexNotify
   { 
       /// <summary>
       /// 消息
       /// </summary>
       public qc_notifymessage obj;
   }

   /// <summary>
    /// 建议出题用户的基本类（扩展数据库中对应的类）
    /// </summary>
   public class qc_Questions_Extern
   {
       /// <summary>
       /// 试卷名称
       /// </summary>
       public string PaperName { get; set; }

       /// <summary>
       /// 问题类型名称
       /// </summary>
       public string QuestionTypeName { get; set; }

       /// <summary>
       /// 年级名称
       /// </summary>
       public string GradeName { get; set; }

       /// <summary>
       /// 课程名称
       /// </summary>
       public string CourseName { get; set; }

       /// <summary>
       /// 用户名
       /// </summary>
       public string UserName { get; set; }
   }

    /// <summary>
    /// 用户添加试题的基本参数类
    /// </summary>
   public class ComplexQuestion
   {
       /// <summary>
       /// 试题扩展信息
       /// </summary>
       public qc_Questions_Extern QuestionExt;

       /// <summary>
       /// 试题信息
       /// </summary>
       public qc_Questions Question;
   }

}
