/*
 * Writes one byte buffer into a file at a given offset, so that instances on separate threads can
 * each fill their own region of the same file. A failed open or write is retried after a short
 * pause. Once the bytes are written, the threadFinished event is raised with the stored Identify
 * so the caller can track completion.
 */
using System;
using System.IO;

namespace MIVINEX.Common
{
    /// <summary>
    /// 线程写文件类，用于多线程写文件的实现
    /// </summary>
    public class ThreadWriteFile
    {
        private string fielName;
        private byte[] buffer;
        private long offset;
        private Identify identify;
        //线程完成事件委托
        public delegate void ThreadFinished(Identify identify);

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ThreadWriteFile()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ThreadWriteFile(string oFileName, byte[] buffer, long Offset, Identify identify)
        {
            fielName = oFileName;
            this.buffer = buffer;
            offset = Offset;
            this.identify = identify;
        }
        public string FielName
        {
            get { return fielName; }
            set { fielName = value; }
        }
        public byte[] Buffer
        {
            get { return buffer; }
            set { buffer = value; }
        }
        public long Offset
        {
            get { return offset; }
            set { offset = value; }
        }
        public Identify Identify
        {
            get { return identify; }
            set { identify = value;  }
        }
        //线程完成事件
        public event ThreadFinished threadFinished;
        /// <summary>
        /// 写文件操作
        /// </summary>
        public void write()
        {
            bool error = true;
            int tries = 0;
            while (error)
            {
                try
                {
                    // OpenOrCreate lets whichever chunk arrives first create the file, and
                    // FileShare.Write lets other writers keep it open at the same time.
                    using (FileStream oFileStream = new FileStream(fielName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write))
                    {
                        // Seeking past the current end extends the file, so chunks can arrive in
                        // any order.
                        oFileStream.Seek(Offset, SeekOrigin.Begin);
                        oFileStream.Write(buffer, 0, buffer.Length);
                        error = false;
                        //触发线程完成事件
                        if (threadFinished != null) threadFinished(identify);
                    }
                }
                catch
                {
                    //文件被占用时稍候重试，多次失败则抛出
                    if (++tries >= 10) throw;
                    // The counter reaches 10 on the tenth failure, which rethrows, so at most nine
                    // 100 ms pauses (about 0.9 s) pass before the write gives up.
                    System.Threading.Thread.Sleep(100);
                }
            }

        }
    }
}
