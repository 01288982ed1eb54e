/*
 * LOGOUT, DBGOUT and ERROUT differ only in the level tag they pass to one private Write, which
 * holds both the on/off check and the file append.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ADLib
{
    /// <summary>
    /// The program's trace: while SysLogEnabled is on, every line goes, timestamped, to a file in
    /// the log folder; errors also go to the console.
    /// </summary>
    public static class SystemLog
    {
        private static readonly object s_lock = new object();

        public static bool SysLogEnabled { get; set; }

        private static string FilePath
        {
            // The date is read on every write, so a run that spans midnight carries on in a new
            // day's file.
            get { return Path.Combine(Application.StartupPath, "log", "system_" + DateTime.Now.ToString("yyyyMMdd") + ".txt"); }
        }

        public static void LOGOUT(string msg)
        {
            Write("LOG", msg);
        }

        public static void DBGOUT(string msg)
        {
            Write("DBG", msg);
        }

        public static void ERROUT(string msg)
        {
            // This runs before Write's check, so errors reach standard error even while logging is
            // off.
            Console.Error.WriteLine(msg);
            Write("ERR", msg);
        }

        public static void ExceptionLog(Exception ex)
        {
            ERROUT(ex.ToString());
        }

        private static void Write(string level, string msg)
        {
            if (!SysLogEnabled)
            {
                return;
            }
            // The lock keeps appends from several threads from interleaving in the file.
            lock (s_lock)
            {
                string file = FilePath;
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.AppendAllText(file, string.Format("[{0:HH:mm:ss.fff}][{1}] {2}{3}", DateTime.Now, level, msg, Environment.NewLine));
            }
        }
    }
}
