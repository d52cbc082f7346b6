/*
 * The start: AndroidHost, run with a script of host lines, reaches the login stage, and a key
 * typed after a touch on a box lands in that box.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Game.Tests
{
    public class HostTests
    {
        [Fact]
        public void HostReachesLoginAndKeysLandInTheFocusedBox()
        {
            // no saved account: the host opens on the account form
            using var state = new SharedState();
            File.Delete(SharedState.UserFile);
            var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll") + "\"");
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            using (var host = Process.Start(start))
            {
                // the password box is at 490,220 size 300x50
                host.StandardInput.Write("down 600 235\nup 600 235\nkey x\nkey Y\nkey 7\ndel\nscreen\nquit\n");
                host.StandardInput.Close();
                var output = host.StandardOutput.ReadToEnd();
                Assert.True(host.WaitForExit(60000));
                Assert.Contains("RichTextBox username", output);
                Assert.Matches("RichTextBox password \"[^\"]*xY\"", output);
            }
        }
    }
}
