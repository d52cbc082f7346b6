/*
 * Stands in for the game's publish folder host (part of the server stand-in). At its start the
 * server publishes Packages/<platform>/<min|full>/ (beside it) into publish/ with the project's own
 * classes: each file LZMA-packed by CompressManager as "<file>.zip", each platform's file lists
 * (the min list cfiles_<platform>.cfg of the min files, the full list finfo_<platform>.cfg of all,
 * ResourceDataManager's format, keyed by path) packed the same way, and gamedownload.cfg
 * (GameDownloadInfo) with the lists' MD5s. It serves that folder over HTTP at game.cfg's
 * DownloadServerPublishFolderUrl, which the update stage downloads from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using CSUtility;
using CSUtility.Compress;
using CSUtility.FileDownload;
using CSUtility.Support;

namespace GameServer
{
    public static partial class Program
    {
        /// <summary>
        /// Publishes the packages and serves them at url ("http://host:port/").
        /// </summary>
        public static void Publish(string url)
        {
            var dir = Path.Combine(AppContext.BaseDirectory, "publish") + "/";
            var info = new GameDownloadInfo();
            foreach (Platform.enPlatform platform in Enum.GetValues(typeof(Platform.enPlatform)))
            {
                var min = new Dictionary<string, ResourceData>();
                var full = new Dictionary<string, ResourceData>();
                foreach (var kind in new[] { "min", "full" })
                {
                    var src = Path.Combine(AppContext.BaseDirectory, "Packages", platform.ToString().ToLower(), kind) + "/";
                    if (!Directory.Exists(src))
                        continue;
                    foreach (var file in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
                    {
                        var data = new ResourceData();
                        data.RelativeFile = file.Substring(src.Length).Replace('\\', '/');
                        data.ResourceType = enResourceType.File;
                        data.MD5 = CSUtility.Program.GetMD5HashFromFile(file);
                        Directory.CreateDirectory(Path.GetDirectoryName(dir + data.RelativeFile));
                        CompressManager.CompressFile(file, dir + data.RelativeFile + ".zip");
                        full[data.RelativeFile] = data;
                        if (kind == "min")
                            min[data.RelativeFile] = data;
                    }
                }
                var pkg = info.PackageInfo[Platform.GetIndex(platform)];
                pkg.MinPkgFilesMD5 = PublishList(min, dir + Platform.GetMinFilesInfoFileName(platform));
                pkg.FullPkgMD5 = PublishList(full, dir + Platform.GetFullFilesInfoFileName(platform));
                Console.WriteLine("published {0}: {1} min, {2} full files", platform, min.Count, full.Count);
            }
            IConfigurator.SaveProperty(info, "GameDownloadInfo", dir + GameDownloadInfo.FileName);

            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Console.WriteLine("publish folder {0} served at {1}", dir, url);
            new Thread(() => Serve(listener, dir)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Writes the list, packs it to list.zip and gives the MD5 of the list itself.
        /// </summary>
        static string PublishList(Dictionary<string, ResourceData> datas, string file)
        {
            ResourceDataManager.SaveResourceDatas(datas, file);
            var md5 = CSUtility.Program.GetMD5HashFromFile(file);
            CompressManager.CompressFile(file, file + ".zip");
            File.Delete(file);
            return md5;
        }

        /// <summary>
        /// Answers each GET with the file of that path under dir, 404 when there is none.
        /// </summary>
        static void Serve(HttpListener listener, string dir)
        {
            while (true)
            {
                var context = listener.GetContext();
                var path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/');
                var found = File.Exists(dir + path);
                Console.WriteLine("GET /{0}: {1}", path, found ? "ok" : "not found");
                if (found)
                {
                    var data = File.ReadAllBytes(dir + path);
                    context.Response.OutputStream.Write(data, 0, data.Length);
                }
                else
                    context.Response.StatusCode = 404;
                context.Response.Close();
            }
        }
    }
}
