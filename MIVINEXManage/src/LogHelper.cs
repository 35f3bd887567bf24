/*
 * Configures log4net from an embedded resource, a file path or a stream, and wraps an action so
 * its start is logged at Debug and any exception is logged at Error under a logger named by
 * Location.
 */
using System;
using log4net;
using log4net.Config;
using System.Reflection;
using System.IO;
namespace MIVINEXManage
{
    public class LogHelper
    {

        /// <summary>
        /// Reads the log4net settings embedded in this assembly as
        /// MIVINEXManage.Logs.Default.config; Program calls this only after login succeeds.
        /// </summary>
        public static void Init()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream xml = assembly.GetManifestResourceStream("MIVINEXManage.Logs.Default.config");
            XmlConfigurator.Configure(xml);
        } 

        /// 加载指定目录的配置文件
        public static void Init(string path)
        {
            XmlConfigurator.Configure(new FileInfo(path));
        }

        /// 加载指定的配置流
        public static void Init(Stream xml)
        {
            XmlConfigurator.Configure(xml);
        }

        public static void Logger(string Location, string function, ErrorHandle errorHandleType, Action tryHandle, Action<Exception> catchHandle = null, Action finallyHandle = null)
        {
            var log = LogManager.GetLogger(string.Format("{0}", Location));
            try
            {
                log.Debug(function);
                tryHandle();
            }
            catch (Exception ex)
            {
                log.Error(function + "失败", ex);
                if (catchHandle != null) catchHandle(ex);
                // With any other ErrorHandle value the exception stops here, and the caller
                // carries on with whatever state the action left behind.
                if (errorHandleType == ErrorHandle.Throw) { throw (ex); };
            }
            finally
            {
                if (finallyHandle != null) finallyHandle();
            }

        }
    }
}
