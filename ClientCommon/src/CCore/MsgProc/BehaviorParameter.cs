/*
 * One input event as the message receivers see it. The host queues them (touch down, move, up
 * of a finger at a screen point; key down and up) and MsgRecieverMgr.Dispatch hands each to the
 * receivers in turn.
 */
namespace CCore.MsgProc
{
    public enum BehaviorType
    {
        TouchDown,
        TouchMove,
        TouchUp,
        KeyDown,
        KeyUp,
        VR_Button,
    }

    public class BehaviorParameter
    {
        public enum enKeys
        {
            None = 0,
            Back = 8,
            Tab = 9,
            Enter = 13,
            Escape = 27,
            Space = 32,
            Left = 37,
            Up = 38,
            Right = 39,
            Down = 40,
            Delete = 46,
            D0 = 48, D1, D2, D3, D4, D5, D6, D7, D8, D9,
            A = 65, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        }

        /// <summary>
        /// The finger (0 to 10) of a touch.
        /// </summary>
        public int BehaviorId { get; set; }

        public virtual BehaviorType GetBehaviorType()
        {
            return BehaviorType.TouchDown;
        }
    }

    /// <summary>
    /// Runs the input a receiver took.
    /// </summary>
    public delegate void FBehaviorProcess(BehaviorParameter init);

    public interface IMsgTranslator
    {
        public class TransResult
        {
            public BehaviorType BeType;
            public BehaviorParameter BeInit;
        }
    }
}

namespace CCore.MsgProc.Behavior
{
    public abstract class TouchBehavior : BehaviorParameter
    {
        public int X { get; set; }
        public int Y { get; set; }

        public CSUtility.Support.Point Location
        {
            get { return new CSUtility.Support.Point(X, Y); }
        }
    }

    public class TouchDown : TouchBehavior
    {
        public override BehaviorType GetBehaviorType()
        {
            return BehaviorType.TouchDown;
        }
    }

    public class TouchMove : TouchBehavior
    {
        public override BehaviorType GetBehaviorType()
        {
            return BehaviorType.TouchMove;
        }
    }

    public class TouchUp : TouchBehavior
    {
        public override BehaviorType GetBehaviorType()
        {
            return BehaviorType.TouchUp;
        }
    }

    public class KeyDown : BehaviorParameter
    {
        public enKeys Key { get; set; }

        public override BehaviorType GetBehaviorType()
        {
            return BehaviorType.KeyDown;
        }
    }

    public class KeyUp : BehaviorParameter
    {
        public enKeys Key { get; set; }

        public override BehaviorType GetBehaviorType()
        {
            return BehaviorType.KeyUp;
        }
    }

    /// <summary>
    /// A VR controller's button or touch pad: exactly one of the flags is set.
    /// </summary>
    public class MsgTranslator_VR_Button : BehaviorParameter
    {
        public Valve.VR.EVRButtonId ButtonId { get; set; }
        public CCore.VirtualReality.VrDevice vrDevice { get; set; }
        public SlimDX.Vector2 Axis { get; set; }
        public bool IsTouchDown { get; set; }
        public bool IsTouchUp { get; set; }
        public bool IsTouch { get; set; }
        public bool IsPressDown { get; set; }
        public bool IsPressUp { get; set; }
        public bool IsPress { get; set; }

        public override BehaviorType GetBehaviorType()
        {
            return BehaviorType.VR_Button;
        }
    }
}
