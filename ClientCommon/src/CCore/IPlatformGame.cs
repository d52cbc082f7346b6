/*
 * Platform hook reached through the shared static Instance, with overridable pause, resume and
 * tick entry points, crash-reporter and cloud-info methods that do nothing unless overridden, and
 * a two-step crash test.
 */
namespace CCore
{
    /// <summary>
    /// 平台附加的Game功能
    /// </summary>
    public class IPlatformGame
    {
        public static IPlatformGame Instance;
        #region 入口
        /// <summary>
        /// 暂停时(Android：返回桌面时)
        /// </summary>
        public virtual void OnPause() {}

        /// <summary>
        /// 恢复，返回桌面之前的界面（Android)
        /// </summary>
        public virtual bool OnResume()
        {
            return true;
        }

        /// <summary>
        /// 游戏主循环
        /// </summary>
        public virtual void GameTick() {}
        #endregion


        #region 功能

        /// <summary>
        /// 设置 Crash 定位项
        /// </summary>
        public virtual void SetCrashReporter(string user) {}

        /// <summary>
        /// 发送额外信息到服务器
        /// </summary>
        public virtual void PostInfo2Cloud(string info) {}

        // Crash in thread!
        bool CrashInMainThread;
        /// <summary>
        /// Only sets the flag; nothing crashes until the next CrashTest call, on whichever thread
        /// makes it.
        /// </summary>
        public void CrashMe()
        {
            CrashInMainThread = true;
        }

        /// <summary>
        /// Calls DllImportAPI.Engine_CrashMe once CrashMe has run; the flag is never cleared, so
        /// every later call repeats it.
        /// </summary>
        public void CrashTest()
        {
            if (CrashInMainThread)
            {
                DllImportAPI.Engine_CrashMe();
            }
        }

        #endregion
    }

}
