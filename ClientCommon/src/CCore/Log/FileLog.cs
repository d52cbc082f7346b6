/*
 * The engine log: each line goes to the console and, once Begin has opened it, to the log file.
 */
using System;
using System.IO;

namespace CCore.Log
{
    /// <summary>
    /// Writes engine log lines to the console and, between Begin and End, to a file, through one
    /// shared instance. Begin first closes any open writer, then opens the file under the file
    /// manager's root when it has one, with AutoFlush so each line reaches the file at once. If
    /// opening throws, the writer stays null and lines go only to the console. One lock guards the
    /// writer, so a Begin or End on one thread cannot dispose it while Write uses it on another.
    /// </summary>
    public class FileLog
    {
        public enum ELevelTraceType
        {
            Info,
            Warning,
            Error,
        }
        public delegate void FOnWriteCoreInfo(ELevelTraceType level, string info, string file, int line);
        public static FOnWriteCoreInfo OnWriteCoreInfo;

        static FileLog smInstance = new FileLog();
        public static FileLog Instance
        {
            get { return smInstance; }
        }

        StreamWriter mWriter;
        readonly object mLock = new object();

        /// <summary>
        /// Opens the log file under the file manager's root (or the working folder), appending
        /// unless clear is set.
        /// </summary>
        public void Begin(string file, bool clear)
        {
            lock (mLock)
            {
                // The lock is re-entrant, so End can take it again here; a second Begin closes the
                // first file before opening the next.
                End();
                try
                {
                    var root = CSUtility.Support.IFileManager.Instance?.Root;
                    var path = string.IsNullOrEmpty(root) ? file : Path.Combine(root, file);
                    // clear is passed inverted as the append flag: Begin("a.log", true) truncates
                    // the file, Begin("a.log", false) keeps earlier lines.
                    mWriter = new StreamWriter(path, !clear);
                    mWriter.AutoFlush = true;
                }
                catch (Exception)
                {
                    mWriter = null;
                }
            }
        }

        public void End()
        {
            lock (mLock)
            {
                mWriter?.Dispose();
                mWriter = null;
            }
        }

        void Write(string info, bool toConsole)
        {
            // The console line is written outside the lock, so only the file write waits on Begin
            // or End.
            if (toConsole)
                Console.WriteLine(info);
            lock (mLock)
            {
                mWriter?.WriteLine(info);
            }
        }

        public static void WriteLine(string info, bool toConsole = true)
        {
            smInstance.Write(info, toConsole);
        }

        public static void WriteLine(string format, params object[] args)
        {
            smInstance.Write(string.Format(format, args), true);
        }

        public static void WriteLineTraceWin(string info)
        {
            smInstance.Write(info, true);
        }
    }
}
