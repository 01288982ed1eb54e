using System;
using System.IO;

namespace ADLib
{
    /// <summary>
    /// Appends timestamped lines to a dated text file in Path, writing HeaderText first when the
    /// file is new.
    /// </summary>
    public class MonitoringLog
    {
        public string PrefixFileName { get; set; } = "";
        public string Path { get; set; } = "";
        public string HeaderText { get; set; } = "";

        private string FileName
        {
            get { return Path + PrefixFileName + "_" + DateTime.Now.ToString("yyyyMMdd") + ".txt"; }
        }

        public void Print(string line)
        {
            string file = FileName;
            Directory.CreateDirectory(Path);
            if (!File.Exists(file))
            {
                File.AppendAllText(file, "TIME" + HeaderText + Environment.NewLine);
            }
            File.AppendAllText(file, DateTime.Now.ToString("HH:mm:ss.fff") + line + Environment.NewLine);
        }
    }
}
