/*
 * The published version of the game's packages: per platform (indexed by Platform.GetIndex) the
 * MD5 of its file lists, which the downloaded lists must match.
 */
using System;
using System.Collections.Generic;
using CSUtility.Support;

namespace CSUtility.FileDownload
{
    public class PackageDownloadInfo
    {
        [DataValue("MinPkgFilesMD5")]
        public string MinPkgFilesMD5 { get; set; } = "";
        [DataValue("FullPkgMD5")]
        public string FullPkgMD5 { get; set; } = "";
    }

    public class GameDownloadInfo
    {
        public const string FileName = "gamedownload.cfg";

        [DataValue("PackageInfo")]
        public List<PackageDownloadInfo> PackageInfo { get; set; } = new List<PackageDownloadInfo>();

        public GameDownloadInfo()
        {
            foreach (var platform in Enum.GetValues(typeof(Platform.enPlatform)))
                PackageInfo.Add(new PackageDownloadInfo());
        }

        public bool Load(string absFileName)
        {
            return IConfigurator.FillProperty(this, absFileName);
        }
    }
}
