/*
 * The start: plays the Android activity's part for the game, and no more. It builds the stand-in
 * Context (its assets are Client/Assets, copied beside the program) and a SurfaceView of a
 * fixed size, calls GameManager.GetAndroidGame().InitGame, then GameTick every AppConfig.Interval
 * ms on this thread. Between two frames it takes one host event from standard input, a line each:
 *   down X Y, move X Y, up X Y   a finger's touch, queued as the activity queues them
 *   key C                        a key going up (OnKeyUp); characters no key has, or several at
 *                                once, arrive as the keyboard sends them (DispatchKeyEvent)
 *   del                          the delete key
 *   pause, resume                the activity leaves and comes back
 *   google-login ID NAME URL     the platform sign-in's answer; google-logout its sign-out (the
 *                                game's requests for them are printed)
 *   screen                       prints the visible UI tree (the stand-in for the display)
 *   quit                         stops the game (as does the end of the input)
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using CCore;
using CCore.MsgProc;
using UISystem;

namespace AndroidHost
{
    public static class Program
    {
        public const int ScreenWidth = 1280;
        public const int ScreenHeight = 720;

        public static int Main(string[] args)
        {
            // The package's callbacks assembly: the game finds its handlers among the loaded ones.
            Assembly.Load(new AssemblyName("EventCallBack"));

            var context = new Context();
            context.Assets = new AssetManager(Path.Combine(AppContext.BaseDirectory, "Assets"));
            var view = new SurfaceView(context);
            view.Layout(0, 0, ScreenWidth, ScreenHeight);
            var game = VellaDex.GameManager.GetAndroidGame();
            game.SetSurfaceHolder(view.Holder);
            // The platform sign-in: the request is printed; the user answers with google-login or
            // google-logout.
            AndroidGame.OpenPlatformSDKLogin = action => Console.WriteLine(action == PlatformSDKAction.PlatformSDKAction_Logout
                ? "google sign-out requested" : "google sign-in requested");
            if (!game.InitGame(context, view))
                return 1;

            var lines = new BlockingCollection<string>();
            var reader = new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                    lines.Add(line);
                lines.CompleteAdding();
            });
            reader.IsBackground = true;
            reader.Start();

            int interval = Math.Max(1, Client.AppConfig.Instance.Interval);
            var clock = Stopwatch.StartNew();
            long next = 0;
            while (!lines.IsCompleted)
            {
                game.GameTick();
                string line;
                if (lines.TryTake(out line) && !Run(game, line))
                    break;
                next += interval;
                long wait = next - clock.ElapsedMilliseconds;
                if (wait > 0)
                    Thread.Sleep((int)wait);
            }
            Client.Game.Instance.Stop();
            return 0;
        }

        /// <summary>
        /// Runs one host event; false for quit.
        /// </summary>
        static bool Run(AndroidGame game, string line)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return true;
            switch (words[0])
            {
                case "down":
                    Touch(game, new CCore.MsgProc.Behavior.TouchDown(), words);
                    break;
                case "move":
                    Touch(game, new CCore.MsgProc.Behavior.TouchMove(), words);
                    break;
                case "up":
                    Touch(game, new CCore.MsgProc.Behavior.TouchUp(), words);
                    break;
                case "key":
                    if (words.Length > 1)
                        Key(game, line.Substring(line.IndexOf("key") + 4));
                    break;
                case "del":
                    game.OnKeyUp(Keycode.Del, new KeyEvent(0, 0, KeyEventActions.Up, Keycode.Del, 0, MetaKeyStates.None));
                    break;
                case "pause":
                    game.OnPause();
                    break;
                case "resume":
                    game.OnResume();
                    break;
                case "google-login":
                    if (words.Length > 3 && AndroidGame.PlatformSDKCallBack != null)
                        AndroidGame.PlatformSDKCallBack(PlatformSDKAction.PlatformSDKAction_Login, 0, new GoogleInfo() { Id = words[1], DisplayName = words[2], Image = words[3] });
                    break;
                case "google-logout":
                    if (AndroidGame.PlatformSDKCallBack != null)
                        AndroidGame.PlatformSDKCallBack(PlatformSDKAction.PlatformSDKAction_Logout, 0, null);
                    break;
                case "screen":
                    Print(Client.Game.Instance.RootUIMsg.Root, "");
                    break;
                case "quit":
                    return false;
                default:
                    Console.WriteLine("unknown host event: " + line);
                    break;
            }
            return true;
        }

        static void Touch(AndroidGame game, CCore.MsgProc.Behavior.TouchBehavior touch, string[] words)
        {
            int x, y;
            if (words.Length < 3 || !int.TryParse(words[1], out x) || !int.TryParse(words[2], out y))
                return;
            touch.X = x;
            touch.Y = y;
            game.PushEvent(new IMsgTranslator.TransResult() { BeType = touch.GetBehaviorType(), BeInit = touch });
        }

        /// <summary>
        /// A letter or digit is its key going up (shift held for a capital); anything else is
        /// typed as characters.
        /// </summary>
        static void Key(AndroidGame game, string text)
        {
            if (text.Length == 1 && char.IsAsciiLetterOrDigit(text[0]))
            {
                char c = text[0];
                var code = char.IsAsciiDigit(c) ? Keycode.Num0 + (c - '0') : Keycode.A + (char.ToUpperInvariant(c) - 'A');
                var meta = char.IsAsciiLetterUpper(c) ? MetaKeyStates.ShiftOn : MetaKeyStates.None;
                game.OnKeyUp(code, new KeyEvent(0, 0, KeyEventActions.Up, code, 0, meta));
                return;
            }
            game.DispatchKeyEvent(new KeyEvent(0, text, 0, KeyEventFlags.None));
        }

        /// <summary>
        /// One line per visible control: type, name, text, where it is on the screen and its size;
        /// children indented under their parent.
        /// </summary>
        static void Print(WinBase win, string indent)
        {
            if (win.Visibility != Visibility.Visible)
                return;
            var textProp = win.GetType().GetProperty("Text");
            var text = textProp != null && textProp.PropertyType == typeof(string) ? " \"" + textProp.GetValue(win) + "\"" : "";
            Console.WriteLine("{0}{1} {2}{3} at {4},{5} size {6}x{7}", indent, win.GetType().Name, win.Name, text, win.AbsLeft, win.AbsTop, win.Width, win.Height);
            foreach (var child in win.ChildWindows)
                Print(child, indent + "  ");
        }
    }
}
