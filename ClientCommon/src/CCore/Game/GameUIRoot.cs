/*
 * The root control the stages parent their forms to, sized to the view, and the UI animations
 * the form files declare: an animation moves the width of a named control over its duration.
 */
using System.Collections.Generic;

namespace CCore.Game
{
    public class GameUIRoot : UISystem.WinForm
    {
        public GameUIRoot()
        {
            Name = "GameUIRoot";
        }

        public void SetViewSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        #region UI animations
        /// <summary>
        /// A named animation: the control whose width it moves and between which widths.
        /// </summary>
        public class UIAnimationInfo
        {
            public string ControlName;
            public long Duration;
            public int FromWidth;
            public int ToWidth;
        }

        /// <summary>
        /// Filled by the form files that declare animations.
        /// </summary>
        static Dictionary<string, UIAnimationInfo> mAnimations = new Dictionary<string, UIAnimationInfo>();
        public static Dictionary<string, UIAnimationInfo> Animations
        {
            get { return mAnimations; }
        }

        /// <summary>
        /// Sets the animated control to where the animation is at that time; false once it has
        /// ended or when no such animation or control is known.
        /// </summary>
        public bool TickAnimation(string name, long time)
        {
            UIAnimationInfo anim;
            if (!mAnimations.TryGetValue(name, out anim))
                return false;
            var control = FindControl(anim.ControlName);
            if (control == null)
                return false;
            float t = anim.Duration > 0 ? System.Math.Min(1f, (float)time / anim.Duration) : 1f;
            control.Width = anim.FromWidth + (int)((anim.ToWidth - anim.FromWidth) * t);
            return t < 1f;
        }
        #endregion
    }
}
