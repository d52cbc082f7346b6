/*
 * Two form files are written to a per-process temp folder, and ReflectionManager is pointed there
 * so GetUIForm loads them by name. Touches go through a MsgRecieverMgr that holds one
 * UIMsgReceiver, with the form parented under that receiver's Root. The tests cover form caching
 * by name and instance, moving a control between parents, the press-then-release click rule,
 * hidden or collapsed controls ignoring touches, and a joystick that keeps the finger after it
 * leaves.
 */
using System;
using System.IO;
using CCore.MsgProc;
using CCore.Support;
using UISystem;
using Xunit;

namespace Game.Tests
{
    public class UiTests
    {
        static UiTests()
        {
            // The process id in the folder name keeps test processes running at the same time from
            // writing over each other's forms.
            var dir = Path.Combine(Path.GetTempPath(), "ui_forms_" + Environment.ProcessId);
            Directory.CreateDirectory(dir);
            // Start covers x 100 to 300 and y 100 to 150, and Pad covers x 0 to 200 and y 400 to
            // 600. The touch coordinates in the tests are chosen against these rectangles.
            System.IO.File.WriteAllText(Path.Combine(dir, "TestLogin.xml"),
                "<WinForm Name='TestLogin' Width='800' Height='600'>" +
                "<Button Name='Start' Left='100' Top='100' Width='200' Height='50' Text='Start'>" +
                "<Event Name='WinButtonClick' Id='8b60ebf3-64be-4ed6-acf2-9c69cc09378c'/></Button>" +
                "<Joysticks.Joysticks Name='Pad' Left='0' Top='400' Width='200' Height='200'/>" +
                "</WinForm>");
            // The loading form starts Hidden, and the click test expects the button's bound
            // callback to make it Visible.
            System.IO.File.WriteAllText(Path.Combine(dir, "UI_LoadingRoot.xml"), "<WinForm Name='UI_LoadingRoot' Visibility='Hidden'/>");
            ReflectionManager.Instance.UIFormDirectory = dir;
            // The bound callbacks are found among the loaded assemblies.
            typeof(EventCallBack.Class_8b60ebf3_64be_4ed6_acf2_9c69cc09378c).ToString();
        }

        /// <summary>
        /// Parenting the form under ui.Root is what lets the receiver hit-test its controls; the
        /// manager only dispatches to receivers added to it.
        /// </summary>
        static MsgRecieverMgr Screen(WinForm form)
        {
            var ui = new UIMsgReceiver();
            form.Parent = ui.Root;
            var mgr = new MsgRecieverMgr();
            mgr.AddReceiver(ui);
            return mgr;
        }

        static bool Touch<T>(MsgRecieverMgr mgr, int x, int y) where T : CCore.MsgProc.Behavior.TouchBehavior, new()
        {
            var beh = new T() { X = x, Y = y };
            // The result is whatever Dispatch returns, which these tests treat as whether any
            // control took the touch.
            return mgr.Dispatch(beh.GetBehaviorType(), beh);
        }

        [Fact]
        public void FormLoadsOnceByNameAndInstance()
        {
            var form = ReflectionManager.Instance.GetUIForm("TestLogin", "a") as WinForm;
            // Forms are cached by name plus instance: the same pair returns the same object, a new
            // instance name loads a second copy, and an unknown name gives null.
            Assert.Same(form, ReflectionManager.Instance.GetUIForm("TestLogin", "a"));
            Assert.NotSame(form, ReflectionManager.Instance.GetUIForm("TestLogin", "b"));
            Assert.Null(ReflectionManager.Instance.GetUIForm("NoSuchForm", ""));
            var start = form.FindControl("Start") as Button;
            Assert.Equal("Start", start.Text);
            Assert.Equal(200, start.Width);
            Assert.Same(form, start.Parent);
            // The Event element in the XML sets the button's OnButtonClick to its Id.
            Assert.Equal(new Guid("8b60ebf3-64be-4ed6-acf2-9c69cc09378c"), start.OnButtonClick);
        }

        [Fact]
        public void ParentingMovesAControl()
        {
            var a = new WinForm() { Name = "a" };
            var b = new WinForm() { Name = "b" };
            var text = new TextBlock() { Name = "t" };
            text.Parent = a;
            // SetParent takes the control out of its old parent's ChildWindows, so after it a
            // finds nothing and b finds the control.
            text.SetParent(b);
            Assert.Empty(a.ChildWindows);
            Assert.Same(text, b.FindControl("t"));
            Assert.Null(a.FindControl("t"));
        }

        [Fact]
        public void TouchDownUpOnButtonRunsHandlerAndBoundCallback()
        {
            var form = ReflectionManager.Instance.GetUIForm("TestLogin", "click") as WinForm;
            var loading = (WinBase)ReflectionManager.Instance.GetUIForm("UI_LoadingRoot", "");
            // The loading form is hidden first, so Visible at the end can only come from this
            // click.
            loading.Visibility = Visibility.Hidden;
            var mgr = Screen(form);
            int clicks = 0;
            ((Button)form.FindControl("Start")).WinButtonClick += (s, beh, ctx) => clicks++;
            // Down outside, up inside: no click.
            Assert.False(Touch<CCore.MsgProc.Behavior.TouchDown>(mgr, 10, 10));
            Touch<CCore.MsgProc.Behavior.TouchUp>(mgr, 150, 120);
            Assert.Equal(0, clicks);
            Assert.True(Touch<CCore.MsgProc.Behavior.TouchDown>(mgr, 150, 120));
            // The release at (160, 130) is still inside Start's rectangle, which completes one
            // click and runs both the added handler and the bound callback.
            Assert.True(Touch<CCore.MsgProc.Behavior.TouchUp>(mgr, 160, 130));
            Assert.Equal(1, clicks);
            Assert.Equal(Visibility.Visible, loading.Visibility);
        }

        [Fact]
        public void TouchOnHiddenControlReachesNothing()
        {
            var form = ReflectionManager.Instance.GetUIForm("TestLogin", "hidden") as WinForm;
            var mgr = Screen(form);
            var start = (Button)form.FindControl("Start");
            int hits = 0;
            start.WinMouseButtonDown += (s, e, ctx) => hits++;
            start.Visibility = Visibility.Hidden;
            // A hidden control takes no touch, so the press at (150, 120) finds nothing.
            Assert.False(Touch<CCore.MsgProc.Behavior.TouchDown>(mgr, 150, 120));
            start.Visibility = Visibility.Visible;
            // Collapsing the form hides the visible button as well, and the handler count stays at
            // zero.
            form.Visibility = Visibility.Collapsed;
            Assert.False(Touch<CCore.MsgProc.Behavior.TouchDown>(mgr, 150, 120));
            Assert.Equal(0, hits);
        }

        [Fact]
        public void JoystickDragReportsDirection()
        {
            var form = ReflectionManager.Instance.GetUIForm("TestLogin", "pad") as WinForm;
            var mgr = Screen(form);
            var pad = (UISystem.Joysticks.Joysticks)form.FindControl("Pad");
            var dir = new SlimDX.Vector3();
            bool left = false;
            pad.OnValueChanged += (c, d, ctx) => dir = d;
            pad.OnValueChangedLeave += (c, ctx) => left = true;
            // (100, 500) is the centre of Pad's 200 by 200 rectangle.
            Touch<CCore.MsgProc.Behavior.TouchDown>(mgr, 100, 500);
            // The finger is captured: it drives the pad outside it too.
            Touch<CCore.MsgProc.Behavior.TouchMove>(mgr, 400, 500);
            // Dragging to (400, 500) moves only right of the centre, giving direction X = 1 and Z
            // = 0.
            Assert.Equal(1f, dir.X, 3);
            Assert.Equal(0f, dir.Z, 3);
            Touch<CCore.MsgProc.Behavior.TouchMove>(mgr, 100, 450);
            // Moving straight up from the centre to (100, 450) gives Z = -1, so screen up maps to
            // negative Z.
            Assert.Equal(-1f, dir.Z, 3);
            Touch<CCore.MsgProc.Behavior.TouchUp>(mgr, 100, 450);
            // Releasing the finger raises OnValueChangedLeave.
            Assert.True(left);
        }
    }
}
