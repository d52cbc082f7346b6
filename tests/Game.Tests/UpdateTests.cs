/*
 * The update stage against the publish folder the server stand-in publishes and serves: it fetches
 * and checks the file lists, unpacks the min packages and can then be left, after which the full
 * packages follow; a package whose MD5 is not its list's stops it with the stage's error report.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CCore.Game;
using Xunit;

namespace Game.Tests
{
    [Collection("Stages")]
    public class UpdateTests : IDisposable
    {
        class UpdateGame : CCore.Game.Game
        {
            public UpdateGame()
            {
                RootUIMsg = new CCore.MsgProc.UIMsgReceiver();
            }
        }

        static readonly string Root = CSUtility.Support.IFileManager.Instance.Root;
        static readonly string Published = Path.Combine(AppContext.BaseDirectory, "publish") + "/";
        static readonly string Packages = Path.Combine(AppContext.BaseDirectory, "Packages") + "/";
        UpdateGame mGame = new UpdateGame();
        GameUpdateStage mStage = new GameUpdateStage();

        // Publishes on a free loopback port and points the game at it.
        public UpdateTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            GameServer.Program.Publish(url);
            CSUtility.Program.DownloadServerPublishFolderUrl = url;
            Clean();
        }

        public void Dispose()
        {
            Clean();
            mStage.DestroyGameUpdateStage(mGame);
        }

        // Drops what an update fetched and unpacked into the content folder.
        public static void Clean()
        {
            foreach (var dir in new[] { "temp", "update" })
            {
                if (Directory.Exists(Root + dir))
                    Directory.Delete(Root + dir, true);
            }
            foreach (var file in Directory.GetFiles(Root, "*.cfg"))
            {
                if (file.Contains("cfiles_") || file.EndsWith(CSUtility.FileDownload.GameDownloadInfo.FileName))
                    File.Delete(file);
            }
        }

        [Fact]
        public void UpdateUnpacksTheMinPackagesThenLeavingFetchesTheFullOnes()
        {
            mStage.InitGameUpdateStage(mGame, new UISystem.WinForm());
            Assert.True(SpinWait.SpinUntil(() => mStage.CanLeave, 10000), mStage.DownloadInformation);
            Assert.Equal(File.ReadAllText(Packages + "common/min/update/notice.txt"), File.ReadAllText(Root + "update/notice.txt"));
            Assert.True(File.Exists(Root + "cfiles_common.cfg"));
            Assert.False(File.Exists(Root + "update/common.txt"));

            mStage.DestroyGameUpdateStage(mGame);
            var full = File.ReadAllText(Packages + "common/full/update/common.txt");
            Assert.True(SpinWait.SpinUntil(() => File.Exists(Root + "update/common.txt") && File.ReadAllText(Root + "update/common.txt") == full, 10000));
        }

        [Fact]
        public void PackageWithAnotherMD5StopsTheUpdateWithItsErrorReport()
        {
            File.Copy(Published + "update/common.txt.zip", Published + "update/notice.txt.zip", true);
            mStage.InitGameUpdateStage(mGame, new UISystem.WinForm());
            Assert.True(SpinWait.SpinUntil(() => mStage.DownloadInformation?.StartsWith("notice.txt.zip") == true, 10000), mStage.DownloadInformation);
            Thread.Sleep(200);
            Assert.False(mStage.CanLeave);
        }
    }
}
