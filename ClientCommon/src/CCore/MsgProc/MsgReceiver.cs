using System.Collections.Generic;
using CSUtility.Support;

namespace CCore.MsgProc
{
    /// <summary>
    /// Something input can go to: FindBehavior gives the process for an input it takes, or null.
    /// </summary>
    public class MsgReceiver : ICopyable
    {
        /// <summary>
        /// UI receivers are asked before game ones.
        /// </summary>
        public enum enReceiverType
        {
            UI,
            Game,
        }

        public virtual enReceiverType ReceiverType
        {
            get { return enReceiverType.Game; }
        }

        public virtual FBehaviorProcess FindBehavior(BehaviorParameter init)
        {
            return null;
        }

        public virtual bool CopyFrom(ICopyable srcData)
        {
            return false;
        }
    }

    public class MsgRecieverMgr
    {
        List<MsgReceiver> mReceivers = new List<MsgReceiver>();

        public void AddReceiver(MsgReceiver receiver)
        {
            if (!mReceivers.Contains(receiver))
                mReceivers.Add(receiver);
        }

        /// <summary>
        /// Hands the input to the first receiver that takes it, UI receivers first, then the
        /// others in the order they were added. False when none takes it.
        /// </summary>
        public bool Dispatch(BehaviorType type, BehaviorParameter init)
        {
            if (init == null || init.GetBehaviorType() != type)
                return false;
            var touch = init as Behavior.TouchBehavior;
            if (touch != null)
                UISystem.Device.Mouse.Instance.Position = touch.Location;
            foreach (var kind in new[] { MsgReceiver.enReceiverType.UI, MsgReceiver.enReceiverType.Game })
            {
                foreach (var receiver in mReceivers.ToArray())
                {
                    if (receiver.ReceiverType != kind)
                        continue;
                    var proc = receiver.FindBehavior(init);
                    if (proc != null)
                    {
                        proc(init);
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
