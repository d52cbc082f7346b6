/*
 * A role in the world (player, monster, summon, drop): a mesh actor with role data, the server id
 * it is known by (SingleId), the state machine its AI GUID names (the CSUtility state machine
 * template of that id, one machine per role) and its current state, a shape for contacts and a
 * gravity that keeps it on the ground. Client.RoleActor adds the game's rules on top.
 */
using System;
using CSUtility.AISystem;
using CSUtility.Data;
using SlimDX;

namespace CCore.World.Role
{
    /// <summary>
    /// Keeps a role on the ground where the world knows the ground: a role higher than
    /// CheckHeight above it falls, one nearer is put on it.
    /// </summary>
    public class IGravityComp
    {
        public float CheckHeight { get; set; }
        public float FallSpeed { get; private set; }
        public const float Gravity = 9.8f;

        public IGravityComp(float checkHeight)
        {
            CheckHeight = checkHeight;
        }

        public void Tick(RoleActor role, long elapsedMillisecond)
        {
            if (role.Placement == null)
                return;
            var loc = role.Placement.GetLocation();
            float ground;
            if (!role.TryGetGround(loc.X, loc.Z, out ground))
                return;
            if (loc.Y - ground > CheckHeight)
            {
                FallSpeed += Gravity * elapsedMillisecond * 0.001f;
                loc.Y = Math.Max(ground, loc.Y - FallSpeed * elapsedMillisecond * 0.001f);
            }
            else
            {
                FallSpeed = 0;
                loc.Y = ground;
            }
            role.Placement.SetLocation(ref loc);
        }
    }

    /// <summary>
    /// An upright cylinder around the role's location, for contacts between roles.
    /// </summary>
    public class IShapeCylinder
    {
        public float HalfHeight { get; set; }
        public float Radius { get; set; }
    }

    public class RolePlacement : CSUtility.Component.StandardPlacement
    {
        /// <summary>
        /// Whether the role keeps the rotation it was born with.
        /// </summary>
        public bool mIsUseBornRotate = false;

        public RolePlacement(RoleActor role)
            : base(role)
        {
        }
    }

    /// <summary>
    /// The placement of the player's own role.
    /// </summary>
    public class ChiefPlayerPlacement : RolePlacement
    {
        public ChiefPlayerPlacement(RoleActor role)
            : base(role)
        {
        }
    }

    public class RoleActor : MeshActor, IStateHost
    {
        public RoleActor()
        {
        }

        public RoleActor(Guid id)
            : base(id)
        {
        }

        RoleData mRoleData = new RoleData();
        public RoleData RoleData
        {
            get { return mRoleData; }
        }
        public RoleTemplateBase RoleTemplate
        {
            get { return mRoleData.RoleTemplate; }
        }

        /// <summary>
        /// The id the servers know the role by (0: a role only this client knows).
        /// </summary>
        public uint SingleId { get; set; }
        public float MoveSpeed { get; set; }
        public bool StateNotify2Remote { get; set; }
        /// <summary>
        /// A role this client made and runs itself (a client-side summon).
        /// </summary>
        public bool ClientRole { get; set; }
        public bool IsLeaveMap { get; protected set; }
        public bool IsNullActor
        {
            get { return false; }
        }
        public TriggerActor TriggerActor { get; set; }
        public ActorSpecialState SpecialState { get; set; }
        /// <summary>
        /// Milliseconds since the role last fired a skill.
        /// </summary>
        public long mFireElapsedTime = 0;

        public bool mIsLeaveMapByDistance = true;
        public long mForceLeaveMapTime = 0;
        public IGravityComp mGravity;
        public IShapeCylinder mShape;

        /// <summary>
        /// Takes the role's data (remote: another player's role) and starts its state machine.
        /// </summary>
        public void InitRoleActor(RoleDataBase data, bool remote = false)
        {
            mRoleData.Initialize(data, remote);
            if (RoleTemplate != null)
                MoveSpeed = RoleTemplate.MoveSpeed;
            StartAI();
        }

        #region State machine
        FStateMachine mAIStates;
        State mCurrentState;

        /// <summary>
        /// The role's states, made from the state machine template that RoleData.AIGuid names;
        /// null without one.
        /// </summary>
        public FStateMachine AIStates
        {
            get
            {
                if (mAIStates == null || mAIStates.Template.Id != mRoleData.AIGuid)
                    StartAI();
                return mAIStates;
            }
        }

        public State CurrentState
        {
            get { return mCurrentState; }
        }

        public void SetCurrentState(State state)
        {
            mCurrentState = state;
        }

        /// <summary>
        /// Builds the state machine of RoleData.AIGuid and puts the role in its default state.
        /// </summary>
        void StartAI()
        {
            mAIStates = null;
            mCurrentState = null;
            if (mRoleData.AIGuid == Guid.Empty)
                return;
            var template = FStateMachineTemplateManager.Instance.GetFSMTemplate(mRoleData.AIGuid, false);
            if (template == null)
                return;
            mAIStates = template.CreateStateMachine(this);
            mCurrentState = mAIStates.DefaultState;
        }

        /// <summary>
        /// Told of each switch before the new state is entered.
        /// </summary>
        public virtual void FSMOnToState(State curState, StateParameter param, State newCurState, State newTarState)
        {
        }
        #endregion

        /// <summary>
        /// Whether this is the player's own role.
        /// </summary>
        public bool IsChielfPlayer()
        {
            return Client.ChiefRoleInstance == this;
        }

        /// <summary>
        /// The ground's height under (x, z): the terrain's (0 without a terrain).
        /// </summary>
        public float GetAltitude(float x, float z)
        {
            float ground;
            TryGetGround(x, z, out ground);
            return ground;
        }

        /// <summary>
        /// The ground's height under (x, z); false where the world has no terrain there.
        /// </summary>
        public bool TryGetGround(float x, float z, out float ground)
        {
            var terrain = (World ?? Client.MainWorldInstance).Terrain;
            ground = terrain.GetAltitude(x, z);
            return terrain.Inner != IntPtr.Zero;
        }

        /// <summary>
        /// Takes the role out of the world; forced, even a role already leaving.
        /// </summary>
        public virtual void DoLeaveMap(bool force = false)
        {
            if (IsLeaveMap && !force)
                return;
            IsLeaveMap = true;
            RoleManager.Instance.UnmapRoleId(this);
            World?.RemoveActor(this, false);
        }

        /// <summary>
        /// Sends the role's position to the server (the client's own role).
        /// </summary>
        public virtual void RPC_UpdatePos2Server(Vector3 pos, float direction)
        {
        }

        public virtual void OnRoleEnterTrigger(TriggerActor trigger)
        {
        }

        public virtual void OnRoleLeaveTrigger(TriggerActor trigger)
        {
        }

        /// <summary>
        /// Milliseconds between the position updates a walking role that tells the server its
        /// states sends.
        /// </summary>
        public const long PosNotifyInterval = 200;
        long mPosNotifyElapsed = 0;

        /// <summary>
        /// The role's mover: in a Walk state it goes on the ground plane toward the walk's target
        /// at the walk's speed (gravity keeps its height), facing its way, and tells the state
        /// when it arrives. A role that tells the server its states sends its position too.
        /// </summary>
        void TickWalk(long elapsedMillisecond)
        {
            var walk = mCurrentState as CSUtility.AISystem.States.Walk;
            var param = walk != null ? walk.Parameter as CSUtility.AISystem.States.IWalkParameter : null;
            if (param == null || Placement == null)
                return;
            var loc = Placement.GetLocation();
            var way = param.TargetPosition - loc;
            way.Y = 0;
            var dist = way.Length();
            var step = param.MoveSpeed * elapsedMillisecond * 0.001f;
            var arrived = dist <= step;
            if (arrived)
            {
                loc.X = param.TargetPosition.X;
                loc.Z = param.TargetPosition.Z;
            }
            else
            {
                loc += way * (step / dist);
            }
            if (dist > 0 && RoleTemplate != null && RoleTemplate.IsRotate)
                Placement.SetRotationY(way.Z, way.X, RoleTemplate.MeshFixAngle);
            Placement.SetLocation(ref loc);
            mPosNotifyElapsed += elapsedMillisecond;
            if (StateNotify2Remote && (arrived || mPosNotifyElapsed >= PosNotifyInterval))
            {
                mPosNotifyElapsed = 0;
                RPC_UpdatePos2Server(loc, Placement.GetDirection());
            }
            if (arrived)
                walk.OnArrived();
        }

        public override void Tick(long elapsedMillisecond)
        {
            base.Tick(elapsedMillisecond);
            mCurrentState?.OnTick(elapsedMillisecond);
            TickWalk(elapsedMillisecond);
            if (mRoleData.GalcuGravity && mGravity != null)
                mGravity.Tick(this, elapsedMillisecond);
            mFireElapsedTime += elapsedMillisecond;
            if (mForceLeaveMapTime > 0)
            {
                mForceLeaveMapTime -= elapsedMillisecond;
                if (mForceLeaveMapTime <= 0)
                    DoLeaveMap(true);
            }
        }
    }
}
