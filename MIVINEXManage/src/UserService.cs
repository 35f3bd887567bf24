/*
 * Wraps the server's user endpoints for the client: it posts user objects as JSON, fetches user
 * lists as DataTables, checks credentials and roles, looks up a school code and deletes users.
 * Each method builds a URI under APP.BaseUrl, with every query value percent-escaped and null sent
 * as empty, then makes one HttpClient request and blocks on .Result. Every GET runs inside a
 * LogHelper.Logger callback that assigns a local declared beforehand, so the method returns that
 * initial value unless the callback stores a reply. A GET fails on a non-success status through
 * EnsureSuccessStatusCode or GetStringAsync, while the posts and deletes return the body whatever
 * the status.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using MIVINEXModels;

namespace MIVINEXManage
{
    public class UserService
    {
        public string AuditUser(MIVINEXModels.qc_User_Ext _objUser)
        {
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/Audit"));

            // HTTP POST
            var ser = new DataContractJsonSerializer(typeof(MIVINEXModels.qc_User_Ext));
            var ms = new MemoryStream();
            ser.WriteObject(ms, _objUser);
            // Rewinding is needed because WriteObject leaves the position at the end, and
            // StreamContent would otherwise send no bytes.
            ms.Position = 0;
            HttpContent _postStream = new StreamContent(ms);
            _postStream.Headers.ContentType = new MediaTypeHeaderValue("application/json");


            using (_postStream)
            using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
            {
                using (var response =  client.PostAsync(uri, _postStream).Result)
                {
                    // The reply text is returned as it is, whatever the status code.
                    string strResult = response.Content.ReadAsStringAsync().Result;
                    return strResult;
                }
            }
        }

        public string SaveUser(MIVINEXModels.qc_User _objUser)
        {
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostUser"));

            // HTTP POST
            var ser = new DataContractJsonSerializer(typeof(MIVINEXModels.qc_User));
            var ms = new MemoryStream();
            ser.WriteObject(ms, _objUser);
            ms.Position = 0;
            HttpContent _postStream = new StreamContent(ms);
            _postStream.Headers.ContentType = new MediaTypeHeaderValue("application/json");


            using (_postStream)
            using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
            {
                using (var response = client.PostAsync(uri, _postStream).Result)
                {
                    string strResult = response.Content.ReadAsStringAsync().Result;
                    return strResult;
                }
            }
        }

        /// <summary>
        /// 获取用户列表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetUserList(string approveSatus = "", string key = "")
        {
            DataTable dt = new DataTable();
            // Both filters are escaped, so a key of "a&b" goes out as a%26b instead of splitting
            // the query into another parameter.
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/getuserlist?approveStatus=" + Uri.EscapeDataString(approveSatus ?? "") + "&key=" + Uri.EscapeDataString(key ?? "") + ""));


            LogHelper.Logger("UserService", "获取用户信息", ErrorHandle.Throw, () =>
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");//ACCEPT header  
                    string result = client.GetStringAsync(uri).Result;

                    dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(result);

                }
            }, null, null);

            return dt;
        }

        /// <summary>
        /// 获取学校用户列表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetSchoolUserList(string approveSatus = "", string key = "",string Schoolcode="")
        {
            DataTable dt = new DataTable();
            // All three values are escaped, and null for any of them is sent as empty, so
            // GetSchoolUserList() requests approveStatus=&key=&Schoolcode=.
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSchoolUserList?approveStatus=" + Uri.EscapeDataString(approveSatus ?? "") + "&key=" + Uri.EscapeDataString(key ?? "") + "&Schoolcode="+Uri.EscapeDataString(Schoolcode ?? "")+""));
          
            LogHelper.Logger("UserService", "获取用户信息", ErrorHandle.Throw, () =>
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");//ACCEPT header  
                    string result = client.GetStringAsync(uri).Result;

                    dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(result);

                }
            }, null, null); 
          
            // Prints the row count to the console; if the callback left dt as the empty table,
            // this prints 0.
            Console.WriteLine(dt.Rows.Count);
            return dt;
        }


        /// <summary>
        /// 检查帐号密码
        /// </summary>
        /// <returns></returns>
        public MIVINEXModels.qc_User GetUserSingle(string userCode,string pass)
        {
            qc_User objUser = new qc_User();

            LogHelper.Logger("UserService", "获取用户信息", ErrorHandle.Throw, () =>
            {
                // The user code and password both travel escaped in the query string, and the
                // reply is deserialized straight into a qc_User.
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSingleUser?user=" + Uri.EscapeDataString(userCode ?? "") + "&pass=" + Uri.EscapeDataString(pass ?? "") + ""));

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");//ACCEPT header 

                    Task<HttpResponseMessage> response = client.GetAsync(uri);

                    using (var message = response.Result)
                    {
                        // A non-success status throws HttpRequestException before the body is
                        // read, so objUser is not replaced.
                        response.Result.EnsureSuccessStatusCode();

                        string result = message.Content.ReadAsStringAsync().Result;


                        // JsonConvert returns null for a body of null, so the method can return
                        // null rather than the empty qc_User.
                        objUser = JsonConvert.DeserializeObject<qc_User>(result);
                    }
                }
            }, null, null);

            return objUser;
        }

        /// <summary>
        /// 检查用户角色权限
        /// </summary>
        /// <returns></returns>
        public bool CheckUserRole(string userCode)
        {
            bool hasRole = false;

            LogHelper.Logger("UserService", "获取用户信息", ErrorHandle.Throw, () =>
            {
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/getUserRole?userCode=" + Uri.EscapeDataString(userCode ?? "") + ""));

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");//ACCEPT header 

                    Task<HttpResponseMessage> response = client.GetAsync(uri);

                    using (var message = response.Result)
                    {
                        response.Result.EnsureSuccessStatusCode();

                        string result = message.Content.ReadAsStringAsync().Result;


                        // Convert.ToBoolean accepts only the text true or false, with case
                        // ignored; any other body, including a quoted "true", throws
                        // FormatException.
                        hasRole = Convert.ToBoolean(result);
                    }
                }
            }, null, null);

            return hasRole;
        }

        public string GetSchoolCode(string userCode, string pass)
        {
            // The model starts with an empty SChoolCode, so if the callback never replaces it the
            // method returns "".
            schoolCodeClass schoolcodeModel = new schoolCodeClass();
            LogHelper.Logger("UserService", "获取用户信息", ErrorHandle.Throw, () =>
            {
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSchoolCode?user=" + Uri.EscapeDataString(userCode ?? "") + "&pass=" + Uri.EscapeDataString(pass ?? "") + ""));

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");//ACCEPT header 

                    Task<HttpResponseMessage> response = client.GetAsync(uri);

                    using (var message = response.Result)
                    {
                        response.Result.EnsureSuccessStatusCode();

                        string result = message.Content.ReadAsStringAsync().Result;


                        schoolcodeModel = JsonConvert.DeserializeObject<schoolCodeClass>(result);
                    }
                }
            }, null, null);
            // If the reply body is the JSON literal null, schoolcodeModel becomes null and reading
            // SChoolCode throws NullReferenceException.
            return schoolcodeModel.SChoolCode;
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="_objUser"></param>
        /// <returns></returns>
        public string ChangePassword(MIVINEXModels.MyUser _objUser)
        {
            var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/app/home/PostEditUserPass"));

            // HTTP POST
            var ser = new DataContractJsonSerializer(typeof(MIVINEXModels.MyUser));
            var ms = new MemoryStream();
            ser.WriteObject(ms, _objUser);
            ms.Position = 0;
            HttpContent _postStream = new StreamContent(ms);
            _postStream.Headers.ContentType = new MediaTypeHeaderValue("application/json");


            using (_postStream)
            using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
            {
                using (var response = client.PostAsync(uri, _postStream).Result)
                {

                    // The body is returned whatever the status code, because the response's status
                    // is never checked.
                    string strResult = response.Content.ReadAsStringAsync().Result;
                    return strResult;
                }
            }
        }


        /// <summary>
        /// 根据用户ID获取用户实体
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public MIVINEXModels.view_userInfo GetViewUserSingle(string userCode)
        {
            view_userInfo objUser = new view_userInfo();

            LogHelper.Logger("UserService", "获取用户信息", ErrorHandle.Throw, () => {
                // Only the user code is sent, and the reply maps onto view_userInfo.
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSingleViewUser?user=" + Uri.EscapeDataString(userCode ?? "") + ""));

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");//ACCEPT header 

                    Task<HttpResponseMessage> response = client.GetAsync(uri);

                    using (var message = response.Result)
                    {
                        response.Result.EnsureSuccessStatusCode();

                        string result = message.Content.ReadAsStringAsync().Result;


                        objUser = JsonConvert.DeserializeObject<view_userInfo>(result);
                    }
                }
            }, null, null);
            return objUser;
        }

        //查询用户信息
        public MIVINEXModels.qc_User GetUserSingle(string userCode)
        {
            // This overload sends an empty password, so the request carries pass= with nothing
            // after it alongside the user code.
            string pass = string.Empty;

            qc_User objUser = new qc_User();

            LogHelper.Logger("UserService", "获取用户信息", ErrorHandle.Throw, () => {
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSingleUser?user=" + Uri.EscapeDataString(userCode ?? "") + "&pass=" + Uri.EscapeDataString(pass ?? "") + ""));

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");//ACCEPT header 

                    Task<HttpResponseMessage> response = client.GetAsync(uri);

                    using (var message = response.Result)
                    {
                        response.Result.EnsureSuccessStatusCode();

                        string result = message.Content.ReadAsStringAsync().Result;


                        objUser = JsonConvert.DeserializeObject<qc_User>(result);
                    }
                }
            }, null, null);
            return objUser;
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string DeleteUser(string id)
        {
            HttpResponseMessage response = null;

            LogHelper.Logger("DeleteUser", "删除用户信息", ErrorHandle.Throw, () => {

                // The DELETE carries the id only in its query string.
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteUser?id=" + Uri.EscapeDataString(id ?? "") + ""));

                var ser = new DataContractJsonSerializer(typeof(string));
                var ms = new MemoryStream();
                ser.WriteObject(ms, id);
                ms.Position = 0;
                HttpContent _postStream = new StreamContent(ms);
                _postStream.Headers.ContentType = new MediaTypeHeaderValue("application/json");


                using (_postStream)
                using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
                {
                    response = client.DeleteAsync(uri).Result;
                }
            }, null, null);

            // If the callback never assigned response, it is still null here, and reading its
            // Content throws NullReferenceException.
            using (response)
            {
                string strResult = response.Content.ReadAsStringAsync().Result;
                return strResult;
            }
        }



        /// <summary>
        /// 学校管理登录删除用户
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string DeleteSchoolUser(string id="",string schoolcode="")
        {
            HttpResponseMessage response = null;

            LogHelper.Logger("DeleteUser", "删除用户信息", ErrorHandle.Throw, () => {

                // Both values go in the query string and both default to empty, so a call with no
                // arguments sends id=&SchoolCode=.
                var uri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/DeleteSchoolUser?id=" + Uri.EscapeDataString(id ?? "") + "&SchoolCode=" + Uri.EscapeDataString(schoolcode ?? "") + ""));
                using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
                {
                    response = client.DeleteAsync(uri).Result;
                }
            }, null, null);

            using (response)
            {
                string strResult = response.Content.ReadAsStringAsync().Result;
                return strResult;
            }
        }

        /// <summary>
        /// Holds the school code from GetSchoolCode's reply; Newtonsoft fills the public field by
        /// matching the JSON property name, falling back to a case-insensitive match.
        /// </summary>
        public class schoolCodeClass
        {
            public string SChoolCode = "";
        }
    }
}
