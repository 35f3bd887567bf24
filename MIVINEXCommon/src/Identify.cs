/*
 * Carries a user code and password as a SOAP header for web service calls, and offers a helper
 * that turns a string into a lowercase hex MD5 digest.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Services.Protocols;
using System.Security.Cryptography;

namespace MIVINEX.Common
{
    public class Identify : SoapHeader
    {
        private string _UserCode;
        private string _PassWord;


        /// <summary>
        /// The parameterless constructor lets the SOAP serializer create the header before it fills
        /// the properties.
        /// </summary>
        public Identify()
        { 
        }

        public Identify(string userCode, string passWord)
        {
            this._UserCode = userCode;
            this._PassWord = passWord;
        }

        #region 属性
        public string UserCode
        {
            get{return _UserCode;}
            set{_UserCode = value;}
        }

        public string PassWord
        {
            get{return _PassWord;}
            set{_PassWord = value;}
        }
        #endregion

        //本方法会将字符串input加密后返回，加密方式为32位的MD5。
        public string MD5String(string input)
        {
            MD5 md5 = MD5.Create();
            // The bytes come from Encoding.Default, so the same text can hash differently where
            // the system default encoding differs.
            byte[] outBytes = md5.ComputeHash(Encoding.Default.GetBytes(input));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < outBytes.Length; i++)
            {
                // "x2" writes each of the 16 hash bytes as two lowercase hex digits, which gives a
                // 32-character result.
                sb.Append(outBytes[i].ToString("x2"));
            }
            return sb.ToString();
        }

        public Boolean CheckPass()
        {
            return true;
        }


    }
}
