using System.Collections.Generic;
using CSUtility.Support.Fiber;

namespace CSUtility.AISystem.States
{
    public interface IWalkParameter
    {
        SlimDX.Vector3 TargetPosition { get; set; }
        Queue<SlimDX.Vector3> TargetPositions { get; }
        SlimDX.Vector3 FinalPosition { get; set; }
        sbyte Run { get; set; }
        float MoveSpeed { get; set; }
        float ActionPlayRate { get; set; }
        /// <summary>
        /// How far the walk still goes when the server corrected the target (0 for all the way).
        /// </summary>
        float mFixedDistance { get; set; }
    }

    public class WalkParameter : StateParameter, IWalkParameter
    {
        public SlimDX.Vector3 TargetPosition { get; set; }
        public Queue<SlimDX.Vector3> TargetPositions { get; } = new Queue<SlimDX.Vector3>();
        public SlimDX.Vector3 FinalPosition { get; set; }
        public sbyte Run { get; set; }
        public float MoveSpeed { get; set; }
        [RPC.FieldDontAutoSaveLoad]
        public float mFixedDistance { get; set; }
    }

    /// <summary>
    /// Walking through the parameter's waypoints: the host's mover calls OnArrived at each
    /// target; the next queued waypoint becomes the target, and after the last the walk ends in
    /// the default state.
    /// </summary>
    public class Walk : State
    {
        public Walk()
        {
            Parameter = new WalkParameter();
        }

        public WalkParameter WalkParameter
        {
            get { return Parameter as WalkParameter; }
        }

        public void OnArrived()
        {
            OnArrived_Default(new EventContext());
        }

        protected virtual void OnArrived_Default(EventContext context)
        {
            var param = Parameter as IWalkParameter;
            if (param != null && param.TargetPositions.Count > 0)
            {
                param.TargetPosition = param.TargetPositions.Dequeue();
                return;
            }
            ExitToDefaultState();
        }
    }
}
