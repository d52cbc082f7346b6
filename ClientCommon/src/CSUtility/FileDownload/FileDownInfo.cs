namespace CSUtility.FileDownload
{
    /// <summary>
    /// One file to download: from Url to SavePath; SrcFullFileName is the file it unpacks to
    /// (SavePath without ".zip"), MD5 the hash the download must have ("" for any).
    /// </summary>
    public class FileDownInfo
    {
        public string Url { get; set; } = "";
        public string FileName { get; set; } = "";
        public string SavePath { get; set; } = "";
        public string MD5 { get; set; } = "";
        public int RetryCount { get; set; } = 1;
        public long DownloadedSize { get; set; }
        public System.Action<FileDownInfo> OnComplete { get; set; }

        public string SrcFullFileName
        {
            get { return SavePath.EndsWith(".zip") ? SavePath.Substring(0, SavePath.Length - 4) : SavePath; }
        }

        /// <summary>
        /// A byte count as text: "512B", "1.5KB", "2.0MB".
        /// </summary>
        public static string FormatSize(long size)
        {
            if (size < 1024)
                return size + "B";
            if (size < 1024 * 1024)
                return (size / 1024.0).ToString("F1") + "KB";
            return (size / (1024.0 * 1024.0)).ToString("F1") + "MB";
        }
    }

    public class DownloadException : System.Exception
    {
        public enum enExceptionType
        {
            DownloadFailed,
            MD5NotMatch,
        }

        public enExceptionType ExceptionType { get; private set; }

        public DownloadException(string message, enExceptionType type)
            : base(message)
        {
            ExceptionType = type;
        }
    }
}
