/*
 * Runs the game on Android. GameManager hands out one AndroidGame_Mobal, whose InitGame sets up
 * the helpers, configuration, engine and assemblies, hooks the platform login callbacks and starts
 * Client.Game on a view target sized to the surface view. SetSurfaceHolder must come first,
 * because native window handles are read from the stored holder. Each GameTick drains queued touch
 * events into the engine dispatcher and runs the engine tick loop, while key events feed text to
 * the login stage.
 */
using System;
using System.Runtime.CompilerServices;
using CSUtility;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.Res;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Client;
using Client.UI;
using Client.Stage;
using CCore.Graphics;
using CCore;
using CCore.MsgProc;
using CSUtility.Performance;
using CCore.Phone;
using Client_A.Phone;
using Client_A.KeyBoard;
using Client.Title;

namespace VellaDex
{
    public class GameManager
    {
        public static AndroidGame GetAndroidGame()
        {
            return GameMoba;
        }

        /// <summary>
        /// It is built once in the static initializer, so every GetAndroidGame call returns the
        /// same instance.
        /// </summary>
        private static AndroidGame_Mobal GameMoba = new AndroidGame_Mobal();  
    }
  
    public class AndroidGame_Mobal : AndroidGame
    {
        Client.GameInit mGInit;
        public override CCore.Game.GameInit GameInit
        {
            get 
            {
                return mGInit;
            }
        }
        /// <summary>
        /// Assigned in InitGame only after Client.Game has started, so it stays null if the start
        /// fails.
        /// </summary>
        public CCore.Camera.CameraController FreeCameraController
        {
            get;
            protected set;
        }
        SurfaceView GameView;
        ISurfaceHolder mSurfaceHolder;
        Context MainActivity;
        public override void SetSurfaceHolder(ISurfaceHolder holder)
        {
            mSurfaceHolder = holder;
        }

        /// <summary>
        /// Shared by all instances; GameTick wraps it around touch event processing only, not
        /// around the game tick.
        /// </summary>
        public static PerfCounter mProcEventsTimer = PerfCounter.GetPerfCounter("AGame.ProcEvents",true);
       
        // 发起登录
        public void GoogleLogin()
        {
            // Each of the three request methods passes one PlatformSDKAction to the static
            // OpenPlatformSDKLogin hook. When no hook is set, the method does nothing.
            if (AndroidGame.OpenPlatformSDKLogin != null)
                AndroidGame.OpenPlatformSDKLogin(PlatformSDKAction.PlatformSDKAction_Login);
        }
        // 退出登录
        public void GoogleLogout()
        {
            if (AndroidGame.OpenPlatformSDKLogin != null)
                AndroidGame.OpenPlatformSDKLogin(PlatformSDKAction.PlatformSDKAction_Logout);
        }
        // 发起连接
        public void GoogleConnect()
        {
            if (AndroidGame.OpenPlatformSDKLogin != null)
                AndroidGame.OpenPlatformSDKLogin(PlatformSDKAction.PlatformSDKAction_Connect);
        }
        // 登录回调
        public void GoogleCallback(PlatformSDKAction action, int hResult, object parmeter)
        {
            // 发起Google登录
            if (action == PlatformSDKAction.PlatformSDKAction_Login)
            {
                // 空数据表示失败了
                if (parmeter == null)
                    return;

                // A result that is not a GoogleInfo is ignored too, so LoginStage only receives
                // the Id, display name and image of a typed result.
                var content = parmeter as GoogleInfo;
                if (content == null)
                    return;

                // 在登录界面弹出
                LoginStage.Instance.GoogleLogin(content.Id, content.DisplayName, content.Image);

            }
            // 登出
            else if (action == PlatformSDKAction.PlatformSDKAction_Logout)
            {
                // hResult is not read for either action, so a logout reaches LoginStage whatever
                // the result code is.
                LoginStage.Instance.LogoutCallback();
            }
            
        }
        public override bool InitGame(Android.Content.Context pContext, SurfaceView view)
        {
            GameView = view;
            MainActivity = pContext;
            // Both helpers take the context before anything else; only their first Create fetches
            // the system service.
            Client_A.KeyBoard.Input.Instance.Create(pContext);
            Client_A.Phone.PhoneInfo.Instance.Create(pContext);
            // Set before InitEngine, which receives it cast to the CCore platform enum. The cast
            // relies on both enums giving Android the same number.
            CSUtility.Platform.CurrentPlatform = CSUtility.Platform.enPlatform.Android;
            

            // MTRendering is forced true after loading, whatever the file says, and it is set
            // again further down.
            AppConfig.Instance.LoadAppConfig(pContext.Assets, pContext.Handle, "velladex.moba");
            AppConfig.Instance.MTRendering = true;

            CCore.Engine.Instance.InitEngine((CCore.Platform.enPlatform)CSUtility.Platform.CurrentPlatform, false, false, AppConfig.Instance.OpenEngineLog);
            CCore.Log.FileLog.Instance.Begin("vfx.log", false);
            CCore.Log.FileLog.WriteLine("Android MainActivity OnCreate", true);

            // ClientCommon.dll is registered under the key "cscommon" and Client.dll under "game".
            var dll_common = Program.GetAssemblyFromDllFileName(CSUtility.Helper.enCSType.Client,"ClientCommon.dll","");
            Program.RegisterAnalyseAssembly(CSUtility.Helper.enCSType.Client, CSUtility.Platform.enPlatform.Android, "cscommon", dll_common);

            var dll_client = Program.GetAssemblyFromDllFileName(CSUtility.Helper.enCSType.Client, "Client.dll", "");
            Program.RegisterAnalyseAssembly(CSUtility.Helper.enCSType.Client, CSUtility.Platform.enPlatform.Android, "game", dll_client);

            // 对于登录登出消息，在这里监听
            Client.Game.Instance.GoogleLogin = GoogleLogin;
            Client.Game.Instance.GoogleLogout = GoogleLogout;
            // The SDK reports results through this static hook, which routes them to
            // GoogleCallback on this instance.
            AndroidGame.PlatformSDKCallBack = GoogleCallback;
           
            mGInit = new Client.GameInit();
            mGInit.ViewTarget = new ViewTarget();
            //在android平台下设置为false
            mGInit.ScaleUIWidthViewTarget = false;
            mGInit.ViewTarget.Handle = GetMainWindow();

            // MRTScale is the configured MRT width divided by the view width, so 720 over 1440
            // gives 0.5.
            mGInit.ViewTarget.Width = mGInit.ViewTarget.ClientWidth = GameView.Width;
            mGInit.ViewTarget.Height = mGInit.ViewTarget.ClientHeight = GameView.Height;
            mGInit.ViewTarget.MRTScale = (float)AppConfig.Instance.MRTWidth / (float)GameView.Width;
            mGInit.DeviceType = EDeviceType.Unknown;
            AppConfig.Instance.MTRendering = true;
            mGInit.CGate = new ClientGate();

            try
            {
                // A false return shows a dialog and stops initialisation; an exception also makes
                // this return false.
                if (!Client.Game.Instance.Start(AppConfig.Instance, mGInit))
                {
                    // The dialog's button does nothing and Show does not block, so InitGame
                    // returns false while the message is still on screen.
                    AlertDialog.Builder builder = new AlertDialog.Builder(pContext);
                    builder.SetMessage("VellaDex Init Failed");
                    builder.SetPositiveButton("Yes", (s, e) =>
                    {

                    });
                    builder.Show();
                    return false;
                }
            }
            catch (Exception ex)
            {
                Program.LogInfo("Client.Game.Instance.Start ->" + ex.ToString());
                return false;
            }

            Client.Game.Instance.REnviroment.SetClearColorMRT(CSUtility.Support.Color.Black);

            FreeCameraController = new CCore.Camera.MayaPosCameraController();
            FreeCameraController.Camera = Client.Game.Instance.REnviroment.Camera;
            // The free camera sits at (-5, 20, -5), looks at the origin with +Y as up, and drives
            // the render environment's camera.
            var pos = new SlimDX.Vector3(-5, 20, -5);
            var lookat = new SlimDX.Vector3(0, 0, 0);
            var up = new SlimDX.Vector3(0, 1, 0);
            FreeCameraController.SetPosLookAtUp(ref pos, ref lookat, ref up);

            Program.LogInfo("InitGame OK");
            return true;
        }

        public override void OnPause()
        {
            Client.Game.Instance.OnPause();

        }
        public override bool OnResume()
        {
            // The surface can be recreated while paused. The native window handle is fetched again
            // and stored before the game resumes.
            var preHandle = Client.Game.Instance.GameInit.ViewTarget.Handle;
            var handle = GetMainWindow();
            Client.Game.Instance.GameInit.ViewTarget.Handle = handle;
            return Client.Game.Instance.OnResume();
        }

        public override void GameTick()
        {
            try
            {
                mProcEventsTimer.Begin();
                ProcTouchEvents();
                mProcEventsTimer.End();

                CCore.Engine.Instance.EngineTickLoop(AppConfig.Instance.Interval, () =>
                {
                    Client.Game.Instance.Tick();
                });
            }
            catch (System.Exception exc)
            {
                // An exception from a tick is logged and swallowed, so the next GameTick still
                // runs.
                CCore.Log.FileLog.WriteLine(exc.ToString(), true);
                CCore.Log.FileLog.WriteLine(exc.StackTrace.ToString(), true);
            }
        }
        #region 鼠标事件队列
        public override void ProcTouchEvents()
        {
            // The whole queue is drained under the mEvents lock, so code that locks it cannot
            // enqueue mid-loop; null entries are skipped.
            lock (mEvents)
            {
                while (mEvents.Count > 0)
                {
                    var evt = mEvents.Dequeue();
                    if (evt != null)
                    {
                        CCore.Engine.Instance.Client.MsgRecieverMgr.Dispatch(evt.BeType, evt.BeInit);
                    }
                }
            }
        }
        #endregion

        public override IntPtr GetMainWindow()
        {
            IntPtr handle = mSurfaceHolder.Surface.Handle;
            return ViewTarget.Android_ANWinFromSurface(Android.Runtime.JNIEnv.Handle, handle);
        }

        public override bool OnKeyUp([Android.Runtime.GeneratedEnumAttribute] Keycode keyCode, KeyEvent e)
        {
            // Delete calls DelInputText, and any other key with a display label adds that label as
            // text. Every key is reported as handled.
            if (e.KeyCode == Keycode.Del)
            {
                LoginStage.Instance.DelInputText();
            }
            else if (!string.IsNullOrEmpty(e.DisplayLabel.ToString()))
            {
                // A key with no label has DisplayLabel 0. Its string is "\0", which is not empty,
                // so this check is what stops it.
                if (e.DisplayLabel == 0)
                {

                    return true;
                }
                string pString = "";
                // With Shift the label is used as reported, otherwise it is lowered, so a label
                // 'A' gives "A" or "a".
                if (e.IsShiftPressed)
                {
                    pString = e.DisplayLabel.ToString();
                }
                else
                {
                    pString = e.DisplayLabel.ToString().ToLower();
                }
                LoginStage.Instance.AddInputText(pString);

            }
            return true;
        }
        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Any text carried in Characters is appended to the login input, and true is returned
            // for every event, whether or not it carries text.
            if (!string.IsNullOrEmpty(e.Characters))
            {
                string pString = e.Characters.ToString();
                LoginStage.Instance.AddInputText(pString);
            }
            return true;
        }
    }
}
