// Stand-in for the FFMpegConv video helper library: reads a video's duration and writes a
// thumbnail by running Debian's ffmpeg - the one at the ffmpeg:ExeLocation setting if that file
// exists, else "ffmpeg" on the PATH.
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace FFMpegConv
{
    /// <summary>A video file and what ffmpeg reported of it.</summary>
    public class QVideoFile
    {
        public QVideoFile(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public TimeSpan Duration { get; set; }
    }

    public class Encoder
    {
        /// <summary>Fills the video's Duration from ffmpeg's report of the file.</summary>
        public void GetVideoInfo(QVideoFile file)
        {
            string report = Run(string.Format("-hide_banner -i \"{0}\"", file.Path));
            Match m = Regex.Match(report, @"Duration: (\d+:\d+:\d+(\.\d+)?)");
            if (m.Success)
            {
                file.Duration = TimeSpan.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Writes the video's first frame as a JPEG; true when the file was written.</summary>
        public bool GetVideoThumbnail(QVideoFile file, string outputJpgPath)
        {
            Run(string.Format("-hide_banner -y -i \"{0}\" -frames:v 1 \"{1}\"", file.Path, outputJpgPath));
            return File.Exists(outputJpgPath);
        }

        /// <summary>Runs ffmpeg and returns what it wrote to its error stream, where it reports.</summary>
        private static string Run(string arguments)
        {
            string exe = ConfigurationManager.AppSettings["ffmpeg:ExeLocation"];
            ProcessStartInfo info = new ProcessStartInfo(File.Exists(exe) ? exe : "ffmpeg", arguments);
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            info.CreateNoWindow = true;
            using (Process p = Process.Start(info))
            {
                string report = p.StandardError.ReadToEnd();
                p.WaitForExit();
                return report;
            }
        }
    }
}
