/*
 * StateAction describes one action to play: its name, looping, Lerp transition, loop time, play
 * rate, and start and end callbacks. StateActionManager pairs a current action with a queue of
 * further actions.
 */
using System.Collections.Generic;
using RPC;
using CSUtility.Support;
using Helper = CSUtility.Helper;

namespace CSUtility.AISystem
{
    public class StateAction
    {
        /// <summary>
        /// 动作名
        /// </summary>
        string mActionName;
        public string ActionName
        {
            get => mActionName;
            set => mActionName = value;
        }
        public bool Loop { get; set; } = false;

        /// <summary>
        /// 用于动作之间的过渡
        /// </summary>
        public int Lerp { get; set; }

        long mLoopTime = 0;
        public long LoopTime
        {
            get => mLoopTime; 
            set => mLoopTime = value;
        }
        
        /// <summary>
        /// 动作播放速度(0~100)等阶数
        /// </summary>
        public float ActionPlayRate { get; set; } = 1f;

        /// <summary>
        /// The start and end callbacks are only stored here; nothing in this code invokes them.
        /// </summary>
        Helper.EventCallBack mOnStartCB;
        public Helper.EventCallBack OnStartCB
        {
            get => mOnStartCB;
            set => mOnStartCB = value;
        }
        
        Helper.EventCallBack mOnEndCB;
        public Helper.EventCallBack OnEndCB
        {
            get => mOnEndCB;
            set => mOnEndCB = value;
        }
    }

    public class StateActionManager
    {
        /// <summary>
        /// Starts as an empty StateAction rather than null, so CurAction is non-null until a caller
        /// replaces it.
        /// </summary>
        private StateAction mCurAction = new StateAction();
        public StateAction CurAction
        {
            get => mCurAction;
            set => mCurAction = value;
        }

        /// <summary>
        /// The queue is first-in, first-out, and the setter lets a caller swap in a whole new
        /// queue.
        /// </summary>
        private Queue<StateAction> mTargetActions = new Queue<StateAction>();
        public Queue<StateAction> TargetActions
        {
            get => mTargetActions;
            set => mTargetActions = value;
        }
    }
}
