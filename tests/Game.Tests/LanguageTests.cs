/*
 * The game's texts: a message shows the text that the language file holds for the role-common
 * template's text id.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using CSUtility.Support;
using CSUtility.Support.Language;
using UISystem;
using Xunit;

namespace Game.Tests
{
    [Collection("Stages")]
    public class LanguageTests
    {
        [Fact]
        public void NoServerShowsTheLanguageFilesTextForItsId()
        {
            // Runs CallbackTests' static constructor first, so its setup is in place before
            // Client.Game.Instance and its role-common template are read.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CallbackTests).TypeHandle);
            var game = Client.Game.Instance;
            var id = game.RoleComTemplate.UnableConnectGateCharId;
            // Writes a one-entry dictionary for the template's id; its file name matches the
            // "test" language chosen below, and the finally deletes it.
            File.WriteAllText(IFileManager.Instance._GetAbsPathFromRelativePath("Language/test.dic"),
                "<FileDic><Data><Key>" + id + "</Key><Value>No server here.</Value></Data></FileDic>");
            // Binding to port 0 takes a free loopback port; stopping the listener leaves nothing
            // listening there, so the login's connect finds no server.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = Client.AppConfig.Instance.HostPort;
            Client.AppConfig.Instance.HostPort = (ushort)((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var conn = CCore.Engine.Instance.Client.GateSvrConnect;
            // The engine's gate connection is saved and cleared for the login, and the finally
            // puts it back.
            CCore.Engine.Instance.Client.GateSvrConnect = null;
            LanguageManager.Instance.CurrentLanguage = "test";
            try
            {
                // Removes every message box left by earlier tests, so the one found after the
                // login is the one it raised.
                for (WinBase old; (old = game.RootUIMsg.Root.FindControl("VMessageBox")) != null; )
                    old.Parent = null;
                Client.GameRPC.Instance.Login("hero", "secret");
                var box = game.RootUIMsg.Root.FindControl("VMessageBox");
                Assert.Equal("No server here.", ((TextBlock)box.FindControl("Info")).Text);
                box.Parent = null;
            }
            finally
            {
                // Puts back the language, port and connection even when an assertion fails, since
                // other tests in the collection share them.
                LanguageManager.Instance.CurrentLanguage = "en_us";
                File.Delete(IFileManager.Instance._GetAbsPathFromRelativePath("Language/test.dic"));
                Client.AppConfig.Instance.HostPort = port;
                CCore.Engine.Instance.Client.GateSvrConnect = conn;
            }
        }
    }
}
