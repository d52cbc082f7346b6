/*
 * The Android game host base: the activity hands it the surface, the frame tick, key events and
 * pause/resume; touches are queued with PushEvent and handed to the message receivers on the game
 * thread by ProcTouchEvents. The platform sign-in SDK is reached through two static hooks.
 */
using System;
using System.Collections.Generic;

namespace CCore
{
    public enum PlatformSDKAction
    {
        PlatformSDKAction_Login,
        PlatformSDKAction_Logout,
        PlatformSDKAction_Connect,
    }

    /// <summary>
    /// What the platform sign-in returns: account id, display name and picture url.
    /// </summary>
    public class GoogleInfo
    {
        public string Id;
        public string DisplayName;
        public string Image;
    }

    public class AndroidGame : IPlatformGame
    {
        public delegate void FOpenPlatformSDKLogin(PlatformSDKAction action);
        public delegate void FPlatformSDKCallBack(PlatformSDKAction action, int hResult, object parameter);
        /// <summary>
        /// Set by the activity: starts a platform sign-in action.
        /// </summary>
        public static FOpenPlatformSDKLogin OpenPlatformSDKLogin;
        /// <summary>
        /// Set by the game: the activity reports a finished sign-in action here.
        /// </summary>
        public static FPlatformSDKCallBack PlatformSDKCallBack;

        protected Queue<MsgProc.IMsgTranslator.TransResult> mEvents = new Queue<MsgProc.IMsgTranslator.TransResult>();

        public AndroidGame()
        {
            IPlatformGame.Instance = this;
        }

        public virtual Game.GameInit GameInit
        {
            get { return null; }
        }

        public virtual void SetSurfaceHolder(Android.Views.ISurfaceHolder holder)
        {
        }

        public virtual bool InitGame(Android.Content.Context context, Android.Views.SurfaceView view)
        {
            return false;
        }

        public virtual IntPtr GetMainWindow()
        {
            return IntPtr.Zero;
        }

        /// <summary>
        /// Queues an input event from the activity's thread; it is dispatched on the next tick.
        /// </summary>
        public void PushEvent(MsgProc.IMsgTranslator.TransResult evt)
        {
            lock (mEvents)
            {
                mEvents.Enqueue(evt);
            }
        }

        public virtual void ProcTouchEvents()
        {
            lock (mEvents)
            {
                while (mEvents.Count > 0)
                {
                    var evt = mEvents.Dequeue();
                    if (evt != null)
                        Engine.Instance.Client.MsgRecieverMgr.Dispatch(evt.BeType, evt.BeInit);
                }
            }
        }

        public virtual bool OnKeyUp(Android.Views.Keycode keyCode, Android.Views.KeyEvent e)
        {
            return false;
        }

        public virtual bool DispatchKeyEvent(Android.Views.KeyEvent e)
        {
            return false;
        }
    }
}
