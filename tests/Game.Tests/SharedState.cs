/*
 * What the tests share, taken when made and put back on Dispose: the saved user settings (which
 * AndroidHost, run from the test folder, reads too; in memory they are forgotten), the game, its gate
 * connection, the publish folder's URL, the chief in the emptied main world and the server stand-in's
 * match wait. A test that changes them starts with `using var state = new SharedState();`.
 */
using System;
using System.IO;

namespace Game.Tests
{
    public sealed class SharedState : IDisposable
    {
        public static readonly string UserFile = CSUtility.Support.IFileManager.Instance._GetAbsPathFromRelativePath(new Client.UserInfo().FullPathName);
        readonly byte[] mUser = File.Exists(UserFile) ? File.ReadAllBytes(UserFile) : null;
        readonly CCore.Game.Game mGame = CCore.Game.Game.smInstance;
        readonly CSUtility.Net.NetConnection mGate = CCore.Engine.Instance.Client.GateSvrConnect;
        readonly string mUrl = CSUtility.Program.DownloadServerPublishFolderUrl;
        readonly int mMatchWait = GameServer.ServerRoot.MatchWait;

        /// <summary>
        /// CallbackTests' form folder (the game's test forms), with these forms of the game's own copied in.
        /// </summary>
        public static void UseForms(params string[] names)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CallbackTests).TypeHandle);
            foreach (var name in names)
                File.Copy(Path.Combine(AppContext.BaseDirectory, "Assets", "UI", name + ".xml"), Path.Combine(CCore.Support.ReflectionManager.Instance.UIFormDirectory, name + ".xml"), true);
        }

        public void Dispose()
        {
            Client.UserInfo.Instance.GuestPassword = "";
            Client.UserInfo.Instance.Clear();
            if (mUser != null)
                File.WriteAllBytes(UserFile, mUser);
            else
                File.Delete(UserFile);
            CCore.Game.Game.smInstance = mGame;
            CCore.Engine.Instance.Client.GateSvrConnect = mGate;
            CSUtility.Program.DownloadServerPublishFolderUrl = mUrl;
            GameServer.ServerRoot.MatchWait = mMatchWait;
            Client.Stage.MainStage.Instance.ClientChiefRole = null;
            CCore.Client.MainWorldInstance.Cleanup();
        }
    }
}
