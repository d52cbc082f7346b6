/*
 * Downloads one file over HTTP to its SavePath on a worker task, then raises OnDownloadCompleted
 * (also when the download failed: Succeeded says which).
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace CSUtility.FileDownload
{
    /// <summary>
    /// One HttpClient is shared by every Download call, whichever task runs it.
    /// </summary>
    public class FileDownloadService
    {
        static HttpClient smClient = new HttpClient();

        public delegate void FOnDownloadCompleted(FileDownloadService service);
        public event FOnDownloadCompleted OnDownloadCompleted;

        public FileDownInfo FileDownInfo { get; private set; }
        public bool Succeeded { get; private set; }
        public Exception Error { get; private set; }

        /// <summary>
        /// Downloads info.Url to info.SavePath (retrying RetryCount times) and checks info.MD5;
        /// throws DownloadException when it fails.
        /// </summary>
        public static void Download(FileDownInfo info)
        {
            Exception error = null;
            // Math.Max makes at least one attempt even when RetryCount is 0 or negative; a
            // RetryCount of 3 allows up to three tries, stopping at the first that writes the
            // file.
            for (int i = 0; i < Math.Max(1, info.RetryCount); i++)
            {
                try
                {
                    var dir = Path.GetDirectoryName(info.SavePath);
                    // A SavePath with no folder part gives an empty dir, so no folder is created
                    // and the file is written relative to the current directory.
                    if (!string.IsNullOrEmpty(dir))
                        Directory.CreateDirectory(dir);
                    var data = smClient.GetByteArrayAsync(info.Url).GetAwaiter().GetResult();
                    File.WriteAllBytes(info.SavePath, data);
                    info.DownloadedSize = data.Length;
                    // Clears the exception of an earlier failed attempt, so a later success does
                    // not throw.
                    error = null;
                    break;
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }
            // Only the last attempt's exception is reported.
            if (error != null)
                throw new DownloadException(info.Url + ": " + error.Message, DownloadException.enExceptionType.DownloadFailed);
            // The file's hash is compared with info.MD5 lower-cased, so the expected hash may be
            // given in either case; an empty MD5 skips the check.
            if (!string.IsNullOrEmpty(info.MD5) && Program.GetMD5HashFromFile(info.SavePath) != info.MD5.ToLower())
                throw new DownloadException(info.Url, DownloadException.enExceptionType.MD5NotMatch);
        }

        /// <summary>
        /// False when info has no Url or SavePath.
        /// </summary>
        public bool DownloadFileAsync(FileDownInfo info)
        {
            if (info == null || string.IsNullOrEmpty(info.Url) || string.IsNullOrEmpty(info.SavePath))
                return false;
            // Set before the task starts, so OnDownloadCompleted handlers can read which file it
            // was.
            FileDownInfo = info;
            Task.Run(() =>
            {
                try
                {
                    Download(info);
                    Succeeded = true;
                }
                catch (Exception ex)
                {
                    Error = ex;
                }
                // Raised on the worker task after success and failure alike; handlers tell them
                // apart by Succeeded and Error.
                OnDownloadCompleted?.Invoke(this);
            });
            return true;
        }
    }
}
