/*
 * The game's package downloads: files queued by AddDownloadFile download one after another on a
 * worker; each raises OnFileDownloadComplete or OnErrorReport and OnProgressReport, and an
 * emptied queue OnDownloadComplete. DownloadState says which step of the update is running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace CSUtility.FileDownload
{
    public class FileDownloadManager
    {
        static FileDownloadManager smInstance = new FileDownloadManager();
        public static FileDownloadManager Instance
        {
            get { return smInstance; }
        }

        public enum enDownloadState
        {
            None,
            DownloadPackageFilesInfo,
            DownloadMinPackage,
            DownloadFullPackage,
        }

        public enDownloadState DownloadState { get; set; }

        public event Action OnDownloadComplete;
        public event Action<FileDownInfo> OnFileDownloadComplete;
        public event Action<FileDownInfo, DownloadException> OnErrorReport;
        /// <summary>
        /// The share of the queued files done (0..1) and of the current file.
        /// </summary>
        public event Action<float, float> OnProgressReport;

        LinkedList<FileDownInfo> mQueue = new LinkedList<FileDownInfo>();
        bool mRunning;
        int mVersion;

        public int DownloadedFilesCount { get; private set; }
        public int TotalDownloadFilesCount { get; private set; }
        /// <summary>
        /// Bytes per second of the last file.
        /// </summary>
        public long DownloadSpeed { get; private set; }

        /// <summary>
        /// Queues url to savePath (first with highPriority); a file already there is kept unless
        /// overwrite. md5 ("" for any) is the hash it must have.
        /// </summary>
        public void AddDownloadFile(string url, string savePath, bool overwrite, string md5, bool highPriority, int retryCount, Action<FileDownInfo> onComplete, bool keepOrder)
        {
            if (!overwrite && System.IO.File.Exists(savePath))
                return;
            var info = new FileDownInfo() { Url = url, SavePath = savePath, FileName = System.IO.Path.GetFileName(savePath), MD5 = md5 ?? "", RetryCount = retryCount, OnComplete = onComplete };
            lock (mQueue)
            {
                if (highPriority)
                    mQueue.AddFirst(info);
                else
                    mQueue.AddLast(info);
                TotalDownloadFilesCount++;
                if (mRunning)
                    return;
                mRunning = true;
            }
            var version = mVersion;
            Task.Run(() => Run(version));
        }

        void Run(int version)
        {
            while (true)
            {
                FileDownInfo info;
                lock (mQueue)
                {
                    if (version != mVersion || mQueue.Count == 0)
                    {
                        mRunning = false;
                        break;
                    }
                    info = mQueue.First.Value;
                    mQueue.RemoveFirst();
                }
                var watch = Stopwatch.StartNew();
                try
                {
                    FileDownloadService.Download(info);
                    DownloadSpeed = info.DownloadedSize * 1000 / Math.Max(1, watch.ElapsedMilliseconds);
                    DownloadedFilesCount++;
                    info.OnComplete?.Invoke(info);
                    OnFileDownloadComplete?.Invoke(info);
                }
                catch (DownloadException ex)
                {
                    OnErrorReport?.Invoke(info, ex);
                }
                if (version == mVersion)
                    OnProgressReport?.Invoke(TotalDownloadFilesCount == 0 ? 1 : (float)DownloadedFilesCount / TotalDownloadFilesCount, 1);
            }
            if (version == mVersion)
                OnDownloadComplete?.Invoke();
        }

        /// <summary>
        /// Drops the queue; the file on its way still lands but nothing more is reported.
        /// </summary>
        public void StopAllDownload()
        {
            lock (mQueue)
            {
                mQueue.Clear();
                mVersion++;
                mRunning = false;
                DownloadedFilesCount = 0;
                TotalDownloadFilesCount = 0;
            }
        }
    }
}
