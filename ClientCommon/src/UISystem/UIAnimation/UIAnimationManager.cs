/*
 * Tracks one process-wide UI animation and the milliseconds since it started. PlayAnimation
 * replaces any current playback and restarts the clock. Each frame, Tick adds that frame's elapsed
 * milliseconds and passes the running total to GameUIRoot.TickAnimation. When that call returns
 * false, all state is cleared and ticks do nothing until the next PlayAnimation.
 */
using System;

namespace UISystem.UIAnimation
{
    [CSUtility.AISystem.Attribute.AllowClass("UI.UIAnimation", CSUtility.Helper.enCSType.Client, "UIAnimation", CSUtility.AISystem.Attribute.AllowClass.enClassType.Instance, 0)]
    [CSUtility.Event.Attribute.AllowClass("UI.UIAnimation", CSUtility.Helper.enCSType.Client, "UIAnimation", CSUtility.Event.Attribute.AllowClass.enClassType.Instance, 0)]
    public class UIAnimationManager
    {
        /// <summary>
        /// The constructor is private, so this eagerly created object is the only instance.
        /// </summary>
        private static UIAnimationManager smInstance = new UIAnimationManager();
        public static UIAnimationManager Instance
        {
            get
            {
                return smInstance;
            }
        }

        private bool isPlaying;
        private string playingAnimationName;
        private long currentAnimationTime;

        private UIAnimationManager()
        {
            Reset();
        }

        private void Reset()
        {
            this.isPlaying = false;
            this.playingAnimationName = string.Empty;
            this.currentAnimationTime = 0;
        }

        [CSUtility.AISystem.Attribute.AllowMember("播放UI动画", CSUtility.Helper.enCSType.Client, "播放指定的UI动画文件并设置是否循环", 0)]
        [CSUtility.Event.Attribute.AllowMember("播放UI动画", CSUtility.Helper.enCSType.Client, "播放指定的UI动画文件并设置是否循环", 0)]
        public void PlayAnimation(string animationName)
        {
            this.isPlaying = true;
            this.playingAnimationName = animationName;
            // Starting again from zero means that calling it during playback, even with the same
            // name, restarts the animation from its beginning.
            this.currentAnimationTime = 0;
        }

        public void Tick(CCore.Game.GameUIRoot gameUIRoot, long elapsedMillisecondTime)
        {
            if (!isPlaying)
                return;

            // The total is cumulative, so ticks of 16 ms and then 17 ms pass 33 ms on the second
            // call.
            this.currentAnimationTime += elapsedMillisecondTime;
            if (!gameUIRoot.TickAnimation(this.playingAnimationName, this.currentAnimationTime))
            {
                Reset();
            }
        }
    }
}
