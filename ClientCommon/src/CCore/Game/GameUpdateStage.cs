/*
 * Drives the client's update stage, which brings the minimal resource package up to date before
 * the game may leave the stage. InitGameUpdateStage subscribes to the download manager's events
 * and queues the game download info plus four zipped file lists, for the common platform and the
 * current platform. When those arrive, _OnDownloadComplete unpacks them and checks their MD5
 * values against the download info. It then queues every listed file whose MD5 differs from both
 * the saved download record and the installed list. _OnFileDownloadComplete extracts and verifies
 * each of those files as it lands. The second completion installs the new lists and sets CanLeave.
 * The download manager's DownloadState selects which branch each event runs.
 * DestroyGameUpdateStage detaches the handlers and starts the full package download.
 */
using System;
using System.Collections.Generic;
using CSUtility.FileDownload;
using CSUtility.Compress;
using CSUtility.Helper;
using CSUtility.Event.Attribute;
using CSUtility.Support;
using CSUtility.Editor;

namespace CCore.Game
{
    public class GameUpdateStage : UISystem.UIBindAutoUpdate, IStage
    {
        /// <summary>
        /// The four list file names cover the minimal and full lists for the common platform and
        /// the current platform. Each is fetched as a .zip into Root/temp and unpacked beside it.
        /// </summary>
        readonly string mMinPackageFilesFileName_Common = CSUtility.Platform.GetMinFilesInfoFileName(CSUtility.Platform.enPlatform.Common);
        readonly string mFullPackageFilesFileName_Common = CSUtility.Platform.GetFullFilesInfoFileName(CSUtility.Platform.enPlatform.Common);
        readonly string mMinPackageFilesFileName_CurPlatform = CSUtility.Platform.GetMinFilesInfoFileName(CSUtility.Platform.CurrentPlatform);
        readonly string mFullPackageFilesFileName_CurPlatform = CSUtility.Platform.GetFullFilesInfoFileName(CSUtility.Platform.CurrentPlatform);
        /// <summary>
        /// Records min-package files already downloaded and verified, so an interrupted update can
        /// skip them; it is deleted once the min stage finishes.
        /// </summary>
        readonly string mDownloadedFilesInfoFileName = CSUtility.Support.IFileManager.Instance.Root + "temp/downloadedFilesInfo.dat";
        /// <summary>
        /// These maps hold the new min lists, loaded from the unpacked temp files; per-file
        /// verification looks entries up here by relative path.
        /// </summary>
        Dictionary<string, ResourceData> mNewMinPackageDatas_Common = new Dictionary<string, ResourceData>();
        Dictionary<string, ResourceData> mNewMinPackageDatas_CurPlatform = new Dictionary<string, ResourceData>();
        Dictionary<string, ResourceData> mDownloadedResourceDatas = new Dictionary<string, ResourceData>();

        public static GameUpdateStage Instance
        {
            get
            {
                // The instance comes from the reflection manager, not from a static field, so
                // every access goes through that lookup.
                return CCore.Support.ReflectionManager.Instance.GetClassObject<GameUpdateStage>("");
            }
        }

        double mDownloadPercent;
        [UIEditor_BindingProperty(null)]
        public double DownloadPercent
        {
            get
            {
                return mDownloadPercent;
            }
            set
            {
                mDownloadPercent = value;
                // Raises change notification so UI elements bound through UIEditor_BindingProperty
                // pick up the new value.
                OnPropertyChanged("DownloadPercent");
            }
        }

        string mDownloadInformation;
        [UIEditor_BindingProperty(null)]
        public string DownloadInformation
        {
            get
            {
                return mDownloadInformation;
            }
            set
            {
                mDownloadInformation = value;
                OnPropertyChanged("DownloadInformation");
            }
        }

        /// <summary>
        /// Reset to false by InitGameUpdateStage and set to true only when the min-package stage
        /// has finished installing its lists.
        /// </summary>
        bool mCanLeave = false;
        [CSUtility.Event.Attribute.AllowMember("GameUpdateStage.CanLeave", enCSType.Client, "是否能离开")]
        public bool CanLeave
        {
            get { return mCanLeave; }
            set
            {
                mCanLeave = value;
            }
        }

        public void Enter(Game game)
        {
            CallBack.Enter(game, this);
        }

        [CSUtility.Event.Attribute.AllowMember("GameUpdateStage.InitGameUpdateStage", enCSType.Client, "初始化GameUpdateStage")]
        public void InitGameUpdateStage(Game game, UISystem.WinBase uiForm)
        {
            // The saved download record is loaded and the handlers are subscribed before anything
            // is queued, so skip checks and completion events have their state ready.
            mCanLeave = false;
            uiForm.Parent = game.RootUIMsg.Root;
            mDownloadedResourceDatas = ResourceDataManager.LoadResourceDatas(mDownloadedFilesInfoFileName);

            FileDownloadManager.Instance.OnDownloadComplete += _OnDownloadComplete;
            FileDownloadManager.Instance.OnFileDownloadComplete += _OnFileDownloadComplete;
            FileDownloadManager.Instance.OnErrorReport += _OnDownloadError;
            FileDownloadManager.Instance.OnProgressReport += _OnProgressReport;
            // Setting this state first makes the batch completion for these five files run the
            // list-processing branch of _OnDownloadComplete.
            FileDownloadManager.Instance.DownloadState = FileDownloadManager.enDownloadState.DownloadPackageFilesInfo;
            // Five files go into Root/temp: the game download info and the four zipped lists. None
            // of them is installed at Root until every check has passed.
            FileDownloadManager.Instance.AddDownloadFile(CSUtility.Program.DownloadServerPublishFolderUrl + CSUtility.FileDownload.GameDownloadInfo.FileName,
                IFileManager.Instance.Root + "temp/" + CSUtility.FileDownload.GameDownloadInfo.FileName, true, "", true, 1, null, false);
            FileDownloadManager.Instance.AddDownloadFile(CSUtility.Program.DownloadServerPublishFolderUrl + mMinPackageFilesFileName_Common + ".zip",
                IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_Common + ".zip", true, "", true, 1, null, false);
            FileDownloadManager.Instance.AddDownloadFile(CSUtility.Program.DownloadServerPublishFolderUrl + mFullPackageFilesFileName_Common + ".zip",
                IFileManager.Instance.Root + "temp/" + mFullPackageFilesFileName_Common + ".zip", true, "", true, 1, null, false);
            FileDownloadManager.Instance.AddDownloadFile(CSUtility.Program.DownloadServerPublishFolderUrl + mMinPackageFilesFileName_CurPlatform + ".zip",
                IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_CurPlatform + ".zip", true, "", true, 1, null, false);
            FileDownloadManager.Instance.AddDownloadFile(CSUtility.Program.DownloadServerPublishFolderUrl + mFullPackageFilesFileName_CurPlatform + ".zip",
                IFileManager.Instance.Root + "temp/" + mFullPackageFilesFileName_CurPlatform + ".zip", true, "", true, 1, null, false);
        }

        public void Leave(Game game)
        {
            CallBack.Leave(game, this);
        }

        [CSUtility.Event.Attribute.AllowMember("GameUpdateStage.DestroyGameUpdateStage", enCSType.Client, "删除GameUpdateStage数据")]
        public void DestroyGameUpdateStage(Game game)
        {
            // Detaches exactly the four handlers added in InitGameUpdateStage, so later download
            // batches started by the game do not re-enter this stage's logic.
            FileDownloadManager.Instance.OnDownloadComplete -= _OnDownloadComplete;
            FileDownloadManager.Instance.OnFileDownloadComplete -= _OnFileDownloadComplete;
            FileDownloadManager.Instance.OnErrorReport -= _OnDownloadError;
            FileDownloadManager.Instance.OnProgressReport -= _OnProgressReport;

            game.StartDownloadingFullPackageFiles();
        }

        [CSUtility.Event.Attribute.AllowMember("GameUpdateStage.StageCallBack", enCSType.Client, "StageCallBack")]
        public StageCallBack CallBack { get; } = new StageCallBack();

        public void Tick(Game game)
        {
        }

        public void RenderThreadTick(Game game)
        {
        }

        public MsgProc.FBehaviorProcess FindBehavior(MsgProc.BehaviorParameter bhInit)
        {
            return null;
        }

        /// <summary>
        /// Runs per finished file. It acts only in DownloadMinPackage; list files arriving in
        /// DownloadPackageFilesInfo are handled as a batch in _OnDownloadComplete.
        /// </summary>
        void _OnFileDownloadComplete(CSUtility.FileDownload.FileDownInfo fd)
        {
            var state = FileDownloadManager.Instance.DownloadState;
            switch (state)
            {
                case FileDownloadManager.enDownloadState.DownloadPackageFilesInfo:
                    {
                    }
                    break;
                case FileDownloadManager.enDownloadState.DownloadMinPackage:
                    {
                        try
                        {
                            var path = fd.SavePath;
                            // Unpacks to the source file path and removes the zip, so only the
                            // extracted file remains on disk.
                            CompressManager.UnCompressFile(path, fd.SrcFullFileName);
                            System.IO.File.Delete(path);
                            // The relative path is the URL minus the publish folder and ".zip".
                            // For example, publish URL + "a/b.dat.zip" gives "a/b.dat". It is
                            // looked up in the common list first, then in the platform list.
                            var relativePath = fd.Url.Replace(CSUtility.Program.DownloadServerPublishFolderUrl, "").Replace(".zip", "");
                            CSUtility.FileDownload.ResourceData resource;
                            if (mNewMinPackageDatas_Common.TryGetValue(relativePath, out resource) || mNewMinPackageDatas_CurPlatform.TryGetValue(relativePath, out resource))
                            {
                                // The extracted file is hashed and compared with its list entry; a
                                // mismatch stops all downloads through ReportError and records
                                // nothing.
                                string md5 = CSUtility.Program.GetMD5HashFromFile(path.Replace(".zip", ""));
                                if (resource.MD5 != md5)
                                {
                                    ReportError(fd, new CSUtility.FileDownload.DownloadException("MD5码不匹配", CSUtility.FileDownload.DownloadException.enExceptionType.MD5NotMatch));
                                    return;
                                }
                                CSUtility.FileDownload.ResourceData newData = new CSUtility.FileDownload.ResourceData();
                                newData.MD5 = md5;
                                newData.RelativeFile = relativePath;
                                // The record is written to disk whenever its count is a multiple
                                // of ten after the update, for example at 10 or 20 entries. An
                                // interruption therefore loses at most the few newest records, and
                                // those files are fetched again next time.
                                mDownloadedResourceDatas[relativePath] = newData;
                                if (mDownloadedResourceDatas.Count % 10 == 0)
                                {
                                    ResourceDataManager.SaveResourceDatas(mDownloadedResourceDatas, mDownloadedFilesInfoFileName);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while extracting, deleting or hashing is reported as
                            // DownloadFailed, which also stops all downloads.
                            ReportError(fd, new CSUtility.FileDownload.DownloadException(ex.Message, CSUtility.FileDownload.DownloadException.enExceptionType.DownloadFailed));
                        }
                    }
                    break;
            }
        }

        void _OnDownloadError(CSUtility.FileDownload.FileDownInfo fd, CSUtility.FileDownload.DownloadException ex)
        {
            ReportError(fd, ex);
        }

        void _OnDownloadComplete()
        {
            var state = FileDownloadManager.Instance.DownloadState;
            switch (state)
            {
                case FileDownloadManager.enDownloadState.DownloadPackageFilesInfo:
                    {
                        // Snapshot of the queue size before any min-package file is added. If both
                        // lists add nothing, the count is unchanged and the method calls itself.
                        // Because the state is by then DownloadMinPackage, that call runs the
                        // finishing branch directly. For example, 5 queued before and 5 after
                        // means finish at once.
                        var queued = FileDownloadManager.Instance.TotalDownloadFilesCount;
                        // Each of the four list zips is unpacked in Root/temp and then deleted, so
                        // the MD5 checks below hash the plain list files.
                        CompressManager.UnCompressFile(IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_Common + ".zip", IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_Common);
                        System.IO.File.Delete(IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_Common + ".zip");

                        CompressManager.UnCompressFile(IFileManager.Instance.Root + "temp/" + mFullPackageFilesFileName_Common + ".zip", IFileManager.Instance.Root + "temp/" + mFullPackageFilesFileName_Common);
                        System.IO.File.Delete(IFileManager.Instance.Root + "temp/" + mFullPackageFilesFileName_Common + ".zip");

                        CompressManager.UnCompressFile(IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_CurPlatform + ".zip", IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_CurPlatform);
                        System.IO.File.Delete(IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_CurPlatform + ".zip");

                        CompressManager.UnCompressFile(IFileManager.Instance.Root + "temp/" + mFullPackageFilesFileName_CurPlatform + ".zip", IFileManager.Instance.Root + "temp/" + mFullPackageFilesFileName_CurPlatform);
                        System.IO.File.Delete(IFileManager.Instance.Root + "temp/" + mFullPackageFilesFileName_CurPlatform + ".zip");

                        // The four hashes are compared with the download info entries at the
                        // common index and at the current platform index. Any single mismatch
                        // aborts the update with no file name and leaves the lists uninstalled.
                        string md5_minPackage_common = CSUtility.Program.GetMD5HashFromFile(IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_Common);
                        string md5_fullPackage_common = CSUtility.Program.GetMD5HashFromFile(IFileManager.Instance.Root + "temp/" + mFullPackageFilesFileName_Common);

                        string md5_minPackage_curPkg = CSUtility.Program.GetMD5HashFromFile(IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_CurPlatform);
                        string md5_fullPackage_curPkg = CSUtility.Program.GetMD5HashFromFile(IFileManager.Instance.Root + "temp/" + mFullPackageFilesFileName_CurPlatform);

                        CSUtility.FileDownload.GameDownloadInfo gameInfo = new CSUtility.FileDownload.GameDownloadInfo();
                        gameInfo.Load(IFileManager.Instance.Root + "temp/" + CSUtility.FileDownload.GameDownloadInfo.FileName);
                        int idx1 = CSUtility.Platform.GetIndex(CSUtility.Platform.enPlatform.Common);
                        int idx2 = CSUtility.Platform.GetIndex(CSUtility.Platform.CurrentPlatform);
                        if (gameInfo.PackageInfo[idx1].MinPkgFilesMD5 != md5_minPackage_common ||
                            gameInfo.PackageInfo[idx1].FullPkgMD5 != md5_fullPackage_common ||
                            gameInfo.PackageInfo[idx2].MinPkgFilesMD5 != md5_minPackage_curPkg ||
                            gameInfo.PackageInfo[idx2].FullPkgMD5 != md5_fullPackage_curPkg)
                        {
                            ReportError(null, new CSUtility.FileDownload.DownloadException("配置文件与版本不一致，下载失败", CSUtility.FileDownload.DownloadException.enExceptionType.MD5NotMatch));
                            return;
                        }

                        // When an installed common list exists at Root, an entry is skipped if its
                        // MD5 matches either the download record or the old list. Without an
                        // installed list, only the download record can cause a skip.
                        mNewMinPackageDatas_Common = ResourceDataManager.LoadResourceDatas(IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_Common);
                        if (IFileManager.FileExists(IFileManager.Instance.Root + mMinPackageFilesFileName_Common))
                        {
                            FileDownloadManager.Instance.DownloadState = FileDownloadManager.enDownloadState.DownloadMinPackage;
                            var oldMinPackageInfo = ResourceDataManager.LoadResourceDatas(IFileManager.Instance.Root + mMinPackageFilesFileName_Common);
                            foreach (var i in mNewMinPackageDatas_Common)
                            {
                                // Folder entries are skipped. IsUnderRoot drops any entry whose
                                // resolved path would land outside Root, so a list entry cannot
                                // direct a download elsewhere.
                                if (i.Value.ResourceType != enResourceType.Folder && IsUnderRoot(i.Value.RelativeFile))
                                {
                                    ResourceData d;
                                    if (mDownloadedResourceDatas.TryGetValue(i.Value.RelativeFile, out d))
                                    {
                                        if (d.MD5 == i.Value.MD5)
                                            continue;
                                    }
                                    ResourceData d2;
                                    if (oldMinPackageInfo.TryGetValue(i.Key, out d2))
                                    {
                                        if (d2.MD5 == i.Value.MD5)
                                            continue;
                                    }
                                    // Each file is fetched from publish URL + relative path +
                                    // ".zip" into the same relative path under Root.
                                    // _OnFileDownloadComplete then extracts and verifies it.
                                    FileDownloadManager.Instance.AddDownloadFile(CSUtility.Program.DownloadServerPublishFolderUrl + i.Value.RelativeFile + ".zip",
                                        IFileManager.Instance.Root + i.Value.RelativeFile + ".zip", true, "", false, 1, null, false);
                                }
                            }
                        }
                        else
                        {
                            FileDownloadManager.Instance.DownloadState = FileDownloadManager.enDownloadState.DownloadMinPackage;

                            foreach (var i in mNewMinPackageDatas_Common)
                            {
                                if (i.Value.ResourceType != enResourceType.Folder && IsUnderRoot(i.Value.RelativeFile))
                                {
                                    ResourceData d;
                                    if (mDownloadedResourceDatas.TryGetValue(i.Key, out d))
                                    {
                                        if (d.MD5 == i.Value.MD5)
                                            continue;
                                    }
                                    FileDownloadManager.Instance.AddDownloadFile(CSUtility.Program.DownloadServerPublishFolderUrl + i.Value.RelativeFile + ".zip",
                                        IFileManager.Instance.Root + i.Value.RelativeFile + ".zip", true, "", false, 1, null, false);
                                }
                            }
                        }

                        // The current-platform list goes through the same skip rules as the common
                        // list. Files from both lists share one download queue and one download
                        // record.
                        mNewMinPackageDatas_CurPlatform = ResourceDataManager.LoadResourceDatas(IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_CurPlatform);
                        if (IFileManager.FileExists(IFileManager.Instance.Root + mMinPackageFilesFileName_CurPlatform))
                        {
                            FileDownloadManager.Instance.DownloadState = FileDownloadManager.enDownloadState.DownloadMinPackage;
                            var oldMinPackageInfo = ResourceDataManager.LoadResourceDatas(IFileManager.Instance.Root + mMinPackageFilesFileName_CurPlatform);
                            foreach (var i in mNewMinPackageDatas_CurPlatform)
                            {
                                if (i.Value.ResourceType != enResourceType.Folder && IsUnderRoot(i.Value.RelativeFile))
                                {
                                    ResourceData d;
                                    if (mDownloadedResourceDatas.TryGetValue(i.Value.RelativeFile, out d))
                                    {
                                        if (d.MD5 == i.Value.MD5)
                                            continue;
                                    }
                                    ResourceData d2;
                                    if (oldMinPackageInfo.TryGetValue(i.Key, out d2))
                                    {
                                        if (d2.MD5 == i.Value.MD5)
                                            continue;
                                    }
                                    FileDownloadManager.Instance.AddDownloadFile(CSUtility.Program.DownloadServerPublishFolderUrl + i.Value.RelativeFile + ".zip",
                                        IFileManager.Instance.Root + i.Value.RelativeFile + ".zip", true, "", false, 1, null, false);
                                }
                            }
                        }
                        else
                        {
                            FileDownloadManager.Instance.DownloadState = FileDownloadManager.enDownloadState.DownloadMinPackage;

                            foreach (var i in mNewMinPackageDatas_CurPlatform)
                            {
                                if (i.Value.ResourceType != enResourceType.Folder && IsUnderRoot(i.Value.RelativeFile))
                                {
                                    ResourceData d;
                                    if (mDownloadedResourceDatas.TryGetValue(i.Key, out d))
                                    {
                                        if (d.MD5 == i.Value.MD5)
                                            continue;
                                    }
                                    FileDownloadManager.Instance.AddDownloadFile(CSUtility.Program.DownloadServerPublishFolderUrl + i.Value.RelativeFile + ".zip",
                                        IFileManager.Instance.Root + i.Value.RelativeFile + ".zip", true, "", false, 1, null, false);
                                }
                            }
                        }
                        // Nothing new to download: the min packages are in place already.
                        if (FileDownloadManager.Instance.TotalDownloadFilesCount == queued)
                            _OnDownloadComplete();
                    }
                    break;
                case FileDownloadManager.enDownloadState.DownloadMinPackage:
                    {
                        // Finishing step: the download record is dropped, because the new lists
                        // about to be installed will now match the files on disk.
                        if (System.IO.File.Exists(mDownloadedFilesInfoFileName))
                        {
                            System.IO.File.Delete(mDownloadedFilesInfoFileName);
                        }
                        if (System.IO.File.Exists(IFileManager.Instance.Root + CSUtility.FileDownload.GameDownloadInfo.FileName))
                        {
                            System.IO.File.Delete(IFileManager.Instance.Root + CSUtility.FileDownload.GameDownloadInfo.FileName);
                        }
                        // Root must exist before the download info and the lists can be moved into
                        // it.
                        if (!System.IO.Directory.Exists(IFileManager.Instance.Root))
                        {
                            System.IO.Directory.CreateDirectory(IFileManager.Instance.Root);
                        }
                        // The game download info moves from temp to Root, so the next run compares
                        // against this version.
                        System.IO.File.Move(IFileManager.Instance.Root + "temp/" + CSUtility.FileDownload.GameDownloadInfo.FileName, IFileManager.Instance.Root + CSUtility.FileDownload.GameDownloadInfo.FileName);

                        FileDownloadManager.Instance.DownloadState = FileDownloadManager.enDownloadState.None;
                        // Each old list is deleted before the move, because File.Move fails when
                        // the destination exists. File.Delete on a missing file does not throw,
                        // which covers a first install.
                        System.IO.File.Delete(IFileManager.Instance.Root + mMinPackageFilesFileName_Common);
                        System.IO.File.Move( IFileManager.Instance.Root +  "temp/" + mMinPackageFilesFileName_Common, IFileManager.Instance.Root + mMinPackageFilesFileName_Common);
                        System.IO.File.Delete(IFileManager.Instance.Root + mMinPackageFilesFileName_CurPlatform);
                        System.IO.File.Move(IFileManager.Instance.Root + "temp/" + mMinPackageFilesFileName_CurPlatform, IFileManager.Instance.Root + mMinPackageFilesFileName_CurPlatform);
                        // This is the only place that allows leaving the stage, and it is reached
                        // only after every queued min-package file has completed.
                        mCanLeave = true;
                    }
                    break;
            }
        }

        void _OnProgressReport(float total, float filePercent)
        {
            var state = FileDownloadManager.Instance.DownloadState;
            switch (state)
            {
                case FileDownloadManager.enDownloadState.DownloadMinPackage:
                    {
                        // Progress shows only during the min-package stage. The list download and
                        // every other state show zero and an empty message.
                        DownloadPercent = total;
                        DownloadInformation = "下载速度: " + FileDownInfo.FormatSize(FileDownloadManager.Instance.DownloadSpeed) + " " + FileDownloadManager.Instance.DownloadedFilesCount + "/" + FileDownloadManager.Instance.TotalDownloadFilesCount;
                    }
                    break;
                default:
                    {
                        DownloadPercent = 0;
                        DownloadInformation = "";
                    }
                    break;
            }
        }

        void ReportError(CSUtility.FileDownload.FileDownInfo fd, CSUtility.FileDownload.DownloadException ex)
        {
            // Every reported error halts the whole queue. The message is prefixed with the file
            // name when a file is known; list verification passes null, so only the message is
            // shown.
            CSUtility.FileDownload.FileDownloadManager.Instance.StopAllDownload();
            DownloadInformation = fd == null ? ex.Message : fd.FileName + ": " + ex.Message;
        }

        /// <summary>
        /// Returns true only when Root + relativeFile + ".zip" resolves inside Root; an empty Root
        /// means the current directory.
        /// </summary>
        internal static bool IsUnderRoot(string relativeFile)
        {
            try
            {
                var root = IFileManager.Instance.Root;
                var basePath = System.IO.Path.GetFullPath(string.IsNullOrEmpty(root) ? "." : root);
                // A trailing separator is added so that a sibling such as "/game2" is not accepted
                // as being inside "/game".
                if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) &&
                    !basePath.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
                    basePath += System.IO.Path.DirectorySeparatorChar;
                var target = System.IO.Path.GetFullPath(root + relativeFile + ".zip");
                // The prefix test is ordinal and case-sensitive. For example, with Root "/game/",
                // the entry "../x" resolves to "/x.zip" and is rejected.
                return target.StartsWith(basePath, StringComparison.Ordinal);
            }
            catch (Exception)
            {
                // Paths that GetFullPath cannot resolve count as outside Root, so their entries
                // are skipped rather than downloaded.
                return false;
            }
        }
    }
}
