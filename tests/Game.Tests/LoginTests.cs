/*
 * The login screen: a saved account starts on its own screen (the server list opens and closes,
 * logout brings back the account form), and a Google sign-in of the saved account logs it in.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Client;
using Client.Stage;
using CSUtility.Net;
using Xunit;

namespace Game.Tests
{
    // The saved user settings and the game's connection are shared: these run alone.
    [Collection("Stages")]
    public class LoginTests
    {
        [Fact]
        public void SavedAccountStartsOnItsScreenWithServerListAndLogout()
        {
            // The settings file lives under Assets, and its old bytes are kept so the finally can
            // restore or remove it.
            var path = Path.Combine(AppContext.BaseDirectory, "Assets", new UserInfo().FullPathName);
            var saved = File.Exists(path) ? File.ReadAllBytes(path) : null;
            // Writes a saved account whose name is bob and nickname Bobby, so the game starts on
            // the saved account's screen.
            File.WriteAllText(path, "<UserInfo><UserDefaultName>bob</UserDefaultName><UserNickName>Bobby</UserNickName></UserInfo>");
            try
            {
                // Runs AndroidHost.dll as its own process and drives it with text commands through
                // its standard input.
                var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll") + "\"");
                start.RedirectStandardInput = true;
                start.RedirectStandardOutput = true;
                using (var host = Process.Start(start))
                {
                    // UI_SelectServer is at 440,200: Servers at 490,320, Logout at 645,320; UI_Server's Close at 540,460
                    host.StandardInput.Write("screen\ndown 560 345\nup 560 345\n\nscreen\ndown 640 485\nup 640 485\n\nscreen\ndown 715 345\nup 715 345\n\nscreen\nquit\n");
                    // Closing the input ends the script after its quit command.
                    host.StandardInput.Close();
                    // Each screen command dumps the UI tree, which begins with this marker.
                    // screens[0] is the text before the first dump, and screens[1] to [4] are the
                    // start, after Servers, after Close and after Logout.
                    var screens = host.StandardOutput.ReadToEnd().Split("GameUIRoot GameUIRoot");
                    Assert.True(host.WaitForExit(60000));
                    Assert.Contains("TextBlock TextAccountName \"Bobby\"", screens[1]);
                    Assert.DoesNotContain("UI_Account", screens[1]);
                    Assert.Contains("WinForm UI_Server", screens[2]);
                    // The trailing space matches the name UI_Server alone, not longer names that
                    // start with it.
                    Assert.DoesNotContain("UI_Server ", screens[3]);
                    Assert.Contains("WinForm UI_Account", screens[4]);
                    Assert.DoesNotContain("UI_SelectServer", screens[4]);
                }
                // After logout the file no longer holds the account name.
                Assert.DoesNotContain("bob", File.ReadAllText(path));
            }
            finally
            {
                // Restores the old settings bytes, or deletes the file when there were none.
                if (saved != null)
                    File.WriteAllBytes(path, saved);
                else
                    File.Delete(path);
            }
        }

        [Fact]
        public void GoogleSignInOfTheSavedAccountLogsItIn()
        {
            // Runs ClientTests' static constructor so its setup is done before the login.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ClientTests).TypeHandle);
            // A loopback pair: the client connects first, so the accept below finds its connection
            // waiting.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new NetConnection();
            Assert.True(client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            var server = new NetConnection(listener.AcceptTcpClient());
            var peer = new ClientPeerRoot();
            server.Root = peer;
            // The game's gate connection is the client side, so the login's calls reach the
            // ClientPeerRoot.
            CCore.Engine.Instance.Client.GateSvrConnect = client;
            // The serial user equals the Google id, which makes this the saved account.
            LoginStage.Instance.SerialUser = "g42";
            try
            {
                LoginStage.Instance.GoogleLogin("g42", "Gina", "");
                // Pumps both sides for up to 5 seconds, until the peer's GateServer has recorded a
                // user.
                var end = Environment.TickCount64 + 5000;
                while (peer.GateServer.User == null && Environment.TickCount64 < end)
                {
                    server.Tick();
                    GameRPC.Instance.TickNetWork();
                    System.Threading.Thread.Sleep(1);
                }
                // The Google id is sent as the user, with an empty password.
                Assert.Equal(("g42", ""), (peer.GateServer.User, peer.GateServer.Password));
            }
            finally
            {
                // Puts back the shared login state and closes both ends and the listener.
                LoginStage.Instance.SerialUser = "";
                UserInfo.Instance.IsGooleInfo = false;
                client.Disconnect();
                server.Disconnect();
                listener.Stop();
            }
        }
    }
}
