/*
 * Implements the client-side role actor that stands for the chief player, other players, monsters,
 * drop items and summons. Static Create* factories build a RoleActor, give it an ActorInit, a
 * RoleActorVisual, a placement and a cylinder shape, add it to the main world and usually map its
 * single id in RoleManager. Each frame Tick runs the base tick, then summon collision,
 * building-range decals, the relife countdown, buffs, the chief's skill cooldowns, minimap and
 * title updates, each wrapped in a static PerfCounter. RPCMethod handlers apply server updates for
 * states, positions, values, buffs and stealth, while FSMOnToState, _DoFireSkill and trigger entry
 * send requests back through the gate server connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Client.UI;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using Math = System.Math;
using CSUtility.Helper;
using CSUtility.Event;
using CSUtility.AISystem;
using CSUtility.Component;
using CSUtility.Net;
using CSUtility.Map;
using CSUtility.Map.Trigger;
using Logic;
using Logic.Skill;
using Logic.Skill.SkillClient;
using Logic.Player;
using Server;
using CCore.Camera;
using CCore;
using CCore.Graphics;
using CCore.Component;
using CCore.Mesh;
using CCore.Support;
using CCore.World;
using CCore.World.Trigger;
using CCore.World.Role;
using CCore.Effect;
using CCore.Navigation;
using RPC;
using GameData.Skill;
using GameData;
using GameData.Role;
using SlimDX;
using UISystem;
using Client.Title;

namespace Client.Role
{
    /// <summary>
    /// Client role actor built on the engine RoleActor; it implements RPC.RPCObject so incoming
    /// RPCMethod calls are dispatched to it, and GetRPCClassInfo hands the RPC layer the one static
    /// class info shared by every instance.
    /// </summary>
    [RPCClass(typeof(RoleActor))]
    public class RoleActor : CCore.World.Role.RoleActor, RPC.RPCObject
    {
        #region ==属性
        /// <summary>
        /// Starts empty and is only filled by CreateChiefPlayer and CreateOtherPlayer when the hall
        /// match info has an entry for the player's hall slot.
        /// </summary>
        private string mAccountName="";
        /// <summary>
        /// Copied into the walk parameter as 1 or 0 by RoleChange2Move each time a move is started.
        /// </summary>
        private bool mRun = false;
        /// <summary>
        /// Passed as ActionPlayRate to the walk parameter by RoleChange2Move; 1 keeps the default
        /// animation rate.
        /// </summary>
        private float mSpeedRate = 1f;
        /// <summary>
        /// Created lazily by the BuffBag getter, so it stays null until the first read, which Tick
        /// performs on the first frame.
        /// </summary>
        private BuffBag mBuffBag = null;
        /// <summary>
        /// Only assigned in CreateChiefPlayer; FireDir returns UnitY while it is null, so other
        /// roles never aim by the mouse.
        /// </summary>
        private ClientChiefRoleActorController mActorController = null;
        /// <summary>
        /// Single id of the role this actor is attacking, written by RPC_UpdateAttackTarge;
        /// DecalTick compares it with the chief's single id to pick the dangerous decal.
        /// </summary>
        private uint mAttackTargetSingle = 0;
        /// <summary>
        /// Exposed read-only through HatredSingles, so callers edit this one list instance rather
        /// than replacing it.
        /// </summary>
        private List<uint> mHatredSingles = new List<uint>();
        /// <summary>
        /// Defaults to UnitY and is only changed through the RoleFireDir setter.
        /// </summary>
        private Vector3 mRoleFireDir = Vector3.UnitY;
        private RoleActor mSelectRole = null;
        private Queue<EventCallBack> mOnStateExitQueue = new Queue<EventCallBack>();
        /// <summary>
        /// Range ring created by InitAttackRadiusDecal, toggled by ShowSkillRange and
        /// HideSkillRange, and drawn in OnCommitVisual with a uniform scale of twice
        /// mAttackDecalRadius.
        /// </summary>
        private CCore.Mesh.Mesh mAttackRadiusDecal = null;
        /// <summary>
        /// Radius last passed to ShowSkillRange; OnCommitVisual doubles it into the ring's scale,
        /// so a radius of 8 draws a 16-unit ring.
        /// </summary>
        private float mAttackDecalRadius = 0f;
        /// <summary>
        /// Lock-on marker; OnCommitVisual draws it at the position of SkillController's locked
        /// role, not at this role.
        /// </summary>
        private CCore.Mesh.Mesh mBeLockDecal = null;
        /// <summary>
        /// Skill indicator shaped by ShowSkillAttackDecal, which sets its mesh template and fills
        /// the scale, rotation and offset fields below.
        /// </summary>
        private CCore.Mesh.Mesh mAttackDecal = null;
        /// <summary>
        /// Drawn with the role's own world matrix in OnCommitVisual whenever something assigns it.
        /// </summary>
        public CCore.Mesh.Mesh mEffectMesh = null;
        private Dictionary<uint, byte> mSummonColliderRoles = new Dictionary<uint, byte>();
        /// <summary>
        /// Scale, rotation and offset for mAttackDecal, written by ShowSkillAttackDecal and
        /// combined with the role location in OnCommitVisual.
        /// </summary>
        private Vector3 mAttackDecalScale = Vector3.Zero;
        private Quaternion mAttackDecalQuaternion = Quaternion.Identity;
        private Vector3 mAttackDecalPosition = Vector3.Zero;
        /// <summary>
        /// Relife countdown in milliseconds; TickRelife counts it down and calls Reborn once it
        /// reaches zero or below.
        /// </summary>
        private long mRelifeTime = 0;
        /// <summary>
        /// Relife UI controls cached on first successful lookup by RelifeUI and RelifeText.
        /// </summary>
        private UISystem.Container.Grid.Grid relifeUI;
        private TextBlock relifeTimeTextUI;
        /// <summary>
        /// Number of OnRoleEnterTrigger calls on this actor, written into the trigger log lines.
        /// </summary>
        private int count;
        /// <summary>
        /// Per-instance generator for the random offsets in MoveTagetPos.
        /// </summary>
        private Random mRandom = new Random();

        /// <summary>
        /// Tick resets this to 10000 and writes the chief's position to the trace log once it is
        /// zero or below.
        /// </summary>
        private long textTickTime = 10000;

        public RoleActor()
        {
        }

        /// <summary>
        /// Passes the id straight to the engine base constructor.
        /// </summary>
        public RoleActor(Guid id) : base(id)
        {
        }

        public string AccountName
        {
            get { return mAccountName; }
            set { mAccountName = value; }
        }

        public float SpeedRate
        {
            get { return mSpeedRate; }
            set { mSpeedRate = value; }
        }

        /// <summary>
        /// Getter creates a bag bound to this role on first use, so a null set here makes the next
        /// read build a fresh, empty bag.
        /// </summary>
        public Logic.Skill.SkillClient.BuffBag BuffBag 
        {
            get 
            {
                if (mBuffBag == null)
                    mBuffBag = new Logic.Skill.SkillClient.BuffBag(this);
                return mBuffBag; 
            }
            set 
            { 
                mBuffBag = value;
            }
        }

        /// <summary>
        /// Exposed to the event and AI systems under the same member path, for the Client side
        /// only.
        /// </summary>
        [CSUtility.Event.Attribute.AllowMember("角色对象.属性.PointGroup", CSUtility.Helper.enCSType.Client, "PointGroup", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("角色对象.属性.PointGroup", CSUtility.Helper.enCSType.Client, "PointGroup", 0)]
        public CSUtility.Map.ScenePointGroup PointGroup
        {
            get;
            set;
        }

        #endregion
        #region ==接口实现

        /// <summary>
        /// 返回激活的RPC类信息
        /// </summary>
        public virtual RPC.RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }

        /// <summary>
        /// Static, so all RoleActor instances report the same RPC class info.
        /// </summary>
        public static RPC.RPCClassInfo smRpcClassInfo = new RPC.RPCClassInfo();
        #endregion
        #region ==组件绑定逻辑

        public static Random RandomAngle = new Random();

        #endregion
        #region ==AI==
        public ClientChiefRoleActorController ActorController
        {
            get { return mActorController; }
            set { mActorController = value; }
        }

        public virtual uint AttackTargetSingle
        {
            get { return mAttackTargetSingle; }
            set { mAttackTargetSingle = value; }
        }

        public List<uint> HatredSingles
        {
            get { return mHatredSingles; }
        }

        public RoleActor SelectRole
        {
            get { return mSelectRole; }
            set { mSelectRole = value; }
        }

        public bool Run
        {
            get { return mRun; }
            set { mRun = value; }
        }

        public Dictionary<uint, byte> SummonColliderRoles
        {
            get
            {
                return mSummonColliderRoles;
            }
            set
            {
                mSummonColliderRoles = value;
            }
        }
        /// <summary>
        /// Sends the local state change to the server only when StateNotify2Remote is true and
        /// GameType equals 2; other roles change state locally without notice. The payload is the
        /// state parameter followed by the current location, and RPC_FSMChangeState below reads
        /// them back in that same order, so both sides must change together. A missing target state
        /// is sent as an empty name.
        /// </summary>
        public override void FSMOnToState(State curState, StateParameter param, State newCurState, State newTarState)
        {
            //客户端不能自动处理状态改变 Tick 需要跟服务器统一
            if (StateNotify2Remote == true)
            {
                if (GameType == 2)
                {
                    // The package carries the call; the writer carries the serialized parameter
                    // and position as one argument.
                    RPC.PackageWriter pkg = new RPC.PackageWriter();
                    RPC.DataWriter writer = new RPC.DataWriter();
                    writer.Write(param, true);
                    Vector3 pos = Placement.GetLocation();
                    writer.Write(pos);
                    Server.Hall.Role.Player.H_PlayerInstance.smInstance.RPC_FSMChangeState(pkg, SingleId, curState.StateName, newCurState.StateName,
                        (newTarState != null ? newTarState.StateName : ""), writer);

                    // Fire-and-forget send through the gate connection; no reply is awaited,
                    // unlike the WaitDoClient2PlanesPlayer call in _DoFireSkill.
                    pkg.DoClient2PlanesPlayer(Engine.Instance.Client.GateSvrConnect);
                }
            }
        }
        #endregion

        #region ==逻辑设置==
        /// <summary>
        /// 初始化关系
        /// </summary>
        /// <returns></returns>
        public void InitRelationship()
        {
            // Sets the outline colour by comparing factions with the chief role; it does nothing
            // if either the chief role or the common role template is not yet available.
            var mesh = this.Visual as CCore.Component.RoleActorVisual;
            var chiefRole = Client.Stage.MainStage.Instance.ClientChiefRole;
            if (chiefRole == null)
                return;
            var comRole = Client.Stage.MainStage.Instance.RoleComTemplate;
            if (comRole == null)
                return;
            // ushort.MaxValue marks a neutral role whatever the chief's faction; otherwise a
            // different faction id gives the enemy colour and the same id gives the friend colour,
            // e.g. chief 1 and role 2 is enemy.
            if (RoleData.FactionId == ushort.MaxValue)
                mesh.EdgeDetectColor = comRole.EdgeDetectNeutral;
            else if (RoleData.FactionId != chiefRole.RoleData.FactionId)
                mesh.EdgeDetectColor = comRole.EdgeDetectEnemy;
            else
                mesh.EdgeDetectColor = comRole.EdgeDetectFriend;
        }
        #endregion

        /// <summary>
        /// Aims from the role to the controller's CastPointOnMousePress on the ground plane: with
        /// the role at (0,5,0) and the point at (3,0,4), Y is dropped to give (3,0,4), normalized
        /// to (0.6,0,0.8).
        /// </summary>
        public Vector3 FireDir
        {
            get
            {
                if (mActorController != null)
                {
                    Vector3 dir = mActorController.CastPointOnMousePress - Placement.GetLocation();
                    dir.Y = 0f;
                    dir.Normalize();
                    return dir;
                }
                return Vector3.UnitY;
            }            
        }

        public Vector3 RoleFireDir
        {
            get
            {
                return mRoleFireDir;
            }
            set
            {
                mRoleFireDir = value;
            }
        }

        #region ==获取海拔
        /// <summary>
        /// 获取海拔
        /// </summary>
        /// <param name="x"></param>
        /// <param name="z"></param>
        /// <returns></returns>
        public static float GetAltitude(CCore.World.Actor actor,float x, float z)
        {
            // Casts a vertical ray from height 1000 down to -1000 at (x, z) and returns the hit
            // height, or 0 when nothing is hit, so ground below -1000 or above 1000 is not found.
            Vector3 p1;
            p1.X = x;
            p1.Y = 1000;
            p1.Z = z;

            Vector3 p2;
            p2.X = x;
            p2.Y = -1000;
            p2.Z = z;

            stHitResult outInfo = new stHitResult();
            outInfo.InitObject();
            if (actor.WorldLineCheck(ref p1, ref p2, ref outInfo))
            {
                return outInfo.mHitPosition.Y;
            }

            return 0f;
        }
        #endregion

        #region 攻击范围
        /// <summary>
        /// Builds the hidden range ring; when the common role template is missing, the MeshInit
        /// keeps its default template id. ShowSkillRange may swap the template later and
        /// re-initialize.
        /// </summary>
        public void InitAttackRadiusDecal()
        {
            var roleCommontemplate = Client.Stage.MainStage.Instance.RoleComTemplate;
            mAttackRadiusDecal = new CCore.Mesh.Mesh();

            MeshInit attackRadiusDecal = new MeshInit();
            if (roleCommontemplate != null)
            {
                attackRadiusDecal.MeshTemplateID = roleCommontemplate.AttackMeshTemplate;
            }
            attackRadiusDecal.CanHitProxy = true;
            mAttackRadiusDecal.Initialize(attackRadiusDecal, null);
            mAttackRadiusDecal.Visible = false;
        }

        //初始化被lock decal
        public void InitBeLockDecal(Guid meshId)
        {
            var roleCommontemplate = Client.Stage.MainStage.Instance.RoleComTemplate;
            mBeLockDecal = new CCore.Mesh.Mesh();

            MeshInit beLockinit = new MeshInit();
            if (roleCommontemplate != null)
            {
                beLockinit.MeshTemplateID = roleCommontemplate.BeLockMeshTemplateId;
            }
            beLockinit.CanHitProxy = true;
            mBeLockDecal.Initialize(beLockinit, null);
            mBeLockDecal.Visible = false;
        }

        //初始化攻击decal
        public void InitAttackDecal()
        {
            mAttackDecal = new CCore.Mesh.Mesh();

            MeshInit attackdecal = new MeshInit();
            attackdecal.CanHitProxy = true;
              
            mAttackDecal.Initialize(attackdecal, null);
            mAttackDecal.Visible = false;
        }

        /// <summary>
        /// 发射
        /// </summary>
        /// <param name="skill"></param>
        [CSUtility.Event.Attribute.AllowMember("RoleActor.发射技能", CSUtility.Helper.enCSType.All, "释放技能", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("RoleActor.发射技能", CSUtility.Helper.enCSType.All, "", 0)]
        public void OnFireSkill(SkillData skill, Vector3 fireDir)
        {
            if (skill == null)
                return;

            if (IsChielfPlayer() == false || this.CurrentState.StateName == "Death")
                return;
            if (!Client.Stage.MainStage.Instance.CanFire(skill))
                return;
          
            Client.Skill.SkillController.Instance.DoAttackLockRole(skill, fireDir);
        }

        /// <summary>
        /// 攻击指定目标
        /// </summary>
        /// <param name="skill"></param>
        /// <param name="target"></param>
        public void _DoFireSkill(SkillData skill, RoleActor target, Vector3 fireDir)
        {
            // Any skill other than NonSkillshot clears the lock-on, so the lock-on override of the
            // move position below only applies to NonSkillshot skills.
            if (skill.Template.SkillOperation != ESkillOperationType.NonSkillshot)
            {
                Client.Skill.SkillController.Instance.mLockOnRole = null;
            }

            Vector3 playerPos = this.Placement.GetLocation();
            Vector3 roleFireFromPoint = playerPos;
            // The fire point is raised by the skill's HalfHeight above the role's feet.
            roleFireFromPoint.Y += skill.Template.HalfHeight;

            float roleCurrentDir = Placement.GetDirection();

            Vector3 skillPos = this.Placement.GetLocation();

            Vector2 v = Placement.GetRotationYVec();
            Vector3 mCurrentFireDir = fireDir;
            
            // A zero vector means the caller gave no direction.
            if (mCurrentFireDir == Vector3.Zero)
            {
                if (target == null)
                {
                    // GetRotationYVec gives the facing on the ground plane; its Y component maps
                    // to world Z.
                    mCurrentFireDir = new Vector3(v.X, 0f, v.Y);
                }
                else
                    mCurrentFireDir = target.Placement.GetLocation() - playerPos;
            }
            
            // Normalization also makes the direction toward a target unit length before it scales
            // MoveDistance.
            mCurrentFireDir.Normalize();

            // uint.MaxValue is sent when there is no lock target; only a NonSkillshot skill with a
            // target sends the target's single id.
            uint lockid = uint.MaxValue;
            if (target != null && skill.Template.SkillOperation == ESkillOperationType.NonSkillshot)
            {
                lockid = target.SingleId;
            }

            Vector3 mMovePosition = skillPos + mCurrentFireDir * skill.Template.MoveDistance;

            if (Client.Skill.SkillController.Instance.mLockOnRole != null)
            {
                mMovePosition = Client.Skill.SkillController.Instance.mLockOnRole.Placement.GetLocation();
            }

            Client.GameState.StayAttack stayAttackState = this.AIStates.GetState("StayAttack") as Client.GameState.StayAttack;
            // Without a StayAttack state no request is sent and FireSkillReady is left as it was.
            if (stayAttackState == null)
                return;

            RPC.PackageWriter pkg = new RPC.PackageWriter();

            Server.Hall.Role.Player.H_PlayerInstance.smInstance.RPC_FireInitiativeSkill(pkg, skill.TemplateId, lockid, roleFireFromPoint, mMovePosition, mCurrentFireDir, roleCurrentDir);

            pkg.WaitDoClient2PlanesPlayer(
                Engine.Instance.Client.GateSvrConnect,
                -1f,
                "Server.Hall.Role.Player.H_PlayerInstance.RPC_FireInitiativeSkill").OnFarCallFinished =
                (_io, bTimeOut, context) =>
                {
                    //防止服务器数据和客户端数据不同步 导致死锁
                    ClientChiefRoleActorController.Instance.FireSkillReady = true;

                    if (bTimeOut == true)
                        return;
                    // ack starts at -1; only 1 changes state, and 0 or any other value does
                    // nothing.
                    sbyte ack = -1;
                    _io.Read(out ack);
                    switch (ack)
                    {
                        case 1:
                            {
                                // StateNotify2Remote is off during this ToState so FSMOnToState
                                // does not send the server-approved change back to the server; it
                                // is turned on again right after.
                                StateNotify2Remote = false;
                                stayAttackState.StayAttackParameter.SkillId = skill.TemplateId;
                                stayAttackState.StayAttackParameter.TarSingle = lockid;
                                stayAttackState.StayAttackParameter.TarDir = mCurrentFireDir;

                                this.CurrentState.ToState("StayAttack", stayAttackState.StayAttackParameter);
                                StateNotify2Remote = true;
                                // AfterFire runs only on an accepted fire.
                                Stage.MainStage.Instance.AfterFire(skill);
                            }
                            break;
                        case 0:
                            break;
                    }
                };
        }
        #endregion

        public override void DoLeaveMap(bool force = false)
        {
            // After the base leave, the role is also cleared from the minimap and its title is
            // removed by single id.
            base.DoLeaveMap(force);

            MiniMapManagerUI.Instance.UpdateRoleDeath(this);
            TitleShowManager.Instance.RemoveTitle(SingleId);
        }

        #region Tick
        /// <summary>
        /// Removes roles that are far away, out of life time, or monsters without a single id. Life
        /// time counts down in seconds, so 16 ms elapsed takes 0.016 off LiveTime.
        /// </summary>
        public void TestDoLeaveMap(long elapsedMillisecond)
        {
            // Starting value of 480000 is used when the world, camera, placement or chief actor is
            // unavailable; it is above the 160000 limit below, so a flagged role then leaves the
            // map.
            float disanceSquard = 480 * 1000f;

            if (CCore.Client.MainWorldInstance.IsNullWorld == false && CCore.Client.MainWorldInstance.Camera != null && Placement != null)
            {
                Vector3 pos = Placement.GetLocation();
                var actor = CCore.Client.ChiefRoleInstance;
                if (actor.IsNullActor == false)
                {
                    Vector3 vLength = (actor.Placement as IPlacement).GetLocation();
                    disanceSquard = SlimDX.Vector3.DistanceSquared(pos, vLength);
                }                
            }

            // 400 × 400 compares squared distances, i.e. a 400-unit range, and the chief never
            // removes itself here.
            if (mIsLeaveMapByDistance == true && disanceSquard > 400 * 400 && CCore.Client.ChiefRoleInstance != this)
            {
                this.DoLeaveMap();
            }

            if (RoleData != null)
            {
                RoleData.LiveTime -= elapsedMillisecond * 0.001f;
                // At zero life a role with a state machine is sent to Death; one without goes
                // straight off the map, and roles already off the map are skipped.
                if (RoleData.LiveTime <= 0 && IsLeaveMap == false)
                {
                    if (CurrentState != null)
                    {
                        //插入deathstate
                        this.CurrentState.ToState("Death");
                    }
                    else
                        this.DoLeaveMap();
                }
            }

            if (RoleData != null )
            {
                // A monster whose SingleId is 0 is removed on this tick.
                if ((RoleData.RoleType == EClientRoleType.MonsterActor) &&
                    SingleId == 0)
                {
                    this.DoLeaveMap();
                }
            }
        }

        /// <summary>
        /// Static counters shared by every role; each Begin/End pair in Tick times one phase across
        /// all actors.
        /// </summary>
        private static CSUtility.Performance.PerfCounter mLogicActorTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor.Tick", true);
        private static CSUtility.Performance.PerfCounter mLogicActorBaseTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor.Base.Tick", true);
        private static CSUtility.Performance.PerfCounter mLogicActorSummorTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor.Summor.Tick", true);
        private static CSUtility.Performance.PerfCounter mLogicActorDecalTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor.Decal.Tick", true);
        private static CSUtility.Performance.PerfCounter mLogicActorRelifeTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor.Relife.Tick", true);
        private static CSUtility.Performance.PerfCounter mLogicActorBuffBagTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor.BuffBag.Tick", true);
        private static CSUtility.Performance.PerfCounter mLogicActorOtherTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor.Other.Tick", true);

        /// <summary>
        /// Order per frame: base tick, summon tick, decals, relife, buffs, then chief-only skill
        /// cooldowns and position log, minimap and title. TickActorNumber grows by one for each
        /// actor ticked. Reading BuffBag here creates the bag on the first frame.
        /// </summary>
        public override void Tick(long elapsedMillisecond)
        {
            mLogicActorTimer.Begin();
            Engine.Instance.TickActorNumber += 1;

            mLogicActorBaseTimer.Begin();
            base.Tick(elapsedMillisecond);
            mLogicActorBaseTimer.End();

            mLogicActorSummorTimer.Begin();
            SummorTick(elapsedMillisecond);
            mLogicActorSummorTimer.End();

            mLogicActorDecalTimer.Begin();
            DecalTick(elapsedMillisecond);
            mLogicActorDecalTimer.End();

            mLogicActorRelifeTimer.Begin();
            TickRelife(elapsedMillisecond);
            mLogicActorRelifeTimer.End();

            mLogicActorBuffBagTimer.Begin();
            BuffBag.Tick(elapsedMillisecond);
            mLogicActorBuffBagTimer.End();

            mLogicActorOtherTimer.Begin();

            if (IsChielfPlayer())
            {
                TickSkillCD(elapsedMillisecond);
                if (textTickTime <= 0)
                {
                    textTickTime = 10000;
                    CCore.Log.FileLog.WriteLineTraceWin(Placement.GetLocation().ToString());
                }
            }

            mMiniMapTickTimer.Begin();
            MiniMapTick();
            mMiniMapTickTimer.End();
            
            mTitleTickTimer.Begin();
            TitleShowTick();
            mTitleTickTimer.End();
            
            mLogicActorOtherTimer.End();

            mLogicActorTimer.End();
        }

        private static CSUtility.Performance.PerfCounter mMiniMapTickTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("LTick.MiniMapTick", true);
        private static CSUtility.Performance.PerfCounter mTitleTickTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("LTick.TitleTick", true);
        /// <summary>
        /// Projects a point two half-heights above the role's feet, roughly the top of its body, to
        /// screen space, and shows the title there while the role is not culled; when culled, the
        /// title is removed by single id.
        /// </summary>
        public void TitleShowTick()
        {
            var pos =Placement.GetLocation();
            pos.Y += this.RoleData.RoleTemplate.HalfHeight * 2;
            Vector3 vector2 = ClientChiefRoleActorController.Instance.CameraController.Camera.GetScreenCoord(ref pos, Game.Instance.GameInit.Vector2ScreenCoordScale);
            if (!this.VisibleCulled)
            {
                TitleShowManager.Instance.Add(vector2.X, vector2.Y, this, Game.Instance.REnviroment.Camera);
            }
            else
            {
                TitleShowManager.Instance.RemoveTitle(SingleId);
            }
        }

        /// <summary>
        /// Monsters with a MonsterType from 1 to 5 refresh their hp on the minimap, players and the
        /// chief refresh their rotation, and every role refreshes its map position.
        /// </summary>
        private void MiniMapTick()
        {
            if (RoleData.RoleType == EClientRoleType.MonsterActor 
                && (int)RoleTemplate.MonsterType >= 1 && (int)RoleTemplate.MonsterType <= 5)
                MiniMapManagerUI.Instance.UpdateBuildingHp(this);

            if (RoleData.RoleType == EClientRoleType.Player || RoleData.RoleType == EClientRoleType.ChiefPlayer)
                MiniMapManagerUI.Instance.UpdatePlayerRatation(this);
            MiniMapManagerUI.Instance.UpdateRoleInMapPosition(this);
        }

        /// <summary>
        /// 设置客户端是否接受服务器的更新数据到客户端
        /// </summary>
        /// <returns></returns>
        public bool AllowServerFixPosition()
        {
            if (IsChielfPlayer())
                return false;

            if (RoleData != null)
            {
                var summonData = RoleData.SummonData;
                if (summonData != null && summonData.IsUpdatePos2Client == 0)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 更新客户端位置和状态
        /// </summary>
        public void UpdateClientPosAndState()
        {

        }

        /// <summary>
        /// Counts each skill's remaining cooldown down in seconds and clamps it at zero: 0.01 left
        /// with 16 ms elapsed gives -0.006, which is set to 0. Tick calls it only for the chief,
        /// whose PlayerData holds the skills.
        /// </summary>
        public void TickSkillCD(long elapsedMillisecond)
        {
            foreach (var skill in RoleData.PlayerData.Skills)
            {
                if (skill.RemainCD > 0)
                {
                    skill.RemainCD -= (elapsedMillisecond / 1000f);
                }

                if (skill.RemainCD < 0)
                    skill.RemainCD = 0f;
            }
        }

        /// <summary>
        /// Only summons run this. Life time is checked before it is reduced, so Death comes on the
        /// first tick after LiveTime reaches zero or below. Client-created summons also test nearby
        /// roles and die on the first touch, sending RPC_DoSkillHurt with their skill template id
        /// and the touched role's single id.
        /// </summary>
        public void SummorTick(long elapsedMillisecond)
        {
            if (RoleData.RoleType != EClientRoleType.SummonActor)
                return;

            if (RoleData.LiveTime <= 0)
            {
                CurrentState?.ToState("Death");
            }
            else
                RoleData.LiveTime -= elapsedMillisecond * 0.001f;

            if (ClientRole == true)
            {
                Vector3 location = Placement.GetLocation();
                location.Y = 0;

                // Roles inside a 3-unit square around the summon on the ground plane.
                List<CCore.World.Actor> roles = GetNearByRoles(this, 3.0f);

                foreach (var aiRole in roles)
                {
                    var mr = aiRole as Client.Role.RoleActor;

                    // Non-RoleActor actors and roles already dead are skipped.
                    if (mr == null || mr.CurrentState.StateName == "Death")
                        continue;

                    Vector3 tarLocation = aiRole.Placement.GetLocation();
                    tarLocation.Y = 0;

                    var d = Vector3.Distance(location, tarLocation);

                    // Touch means the ground-plane distance is below the sum of both radii: radii
                    // 0.5 and 0.8 touch at a distance of 1.2, since 1.3 > 1.2.
                    if (RoleTemplate.Radius + mr.RoleTemplate.Radius > d)
                    {
                        this.CurrentState.ToState("Death");
                        RPC.PackageWriter pkg = new RPC.PackageWriter();

                        Server.Hall.Role.Player.H_PlayerInstance.smInstance.RPC_DoSkillHurt(pkg, RoleData.SummonData.SkillTemplateId, mr.SingleId);

                        pkg.DoClient2PlanesPlayer(Engine.Instance.Client.GateSvrConnect);
                        // Returning stops the loop, so one summon hurts at most one role.
                        return;
                    }
                }
            }

        }

        public void MonsterTick(long elapsedMillisecond)
        {
        }

        /// <summary>
        /// For monsters with a MonsterType from 1 to 5 that have a range ring and are not in the
        /// chief's faction, picks the ring by the chief's ground-plane distance. With AlertRadius
        /// 15 and LockOnRadius 10, a distance of 12 shows AlertDecal, 8 shows DangerousDecal if
        /// this monster targets the chief and SecurityDecal if not, and 16 hides the ring.
        /// </summary>
        public void DecalTick(long elapsedMillisecond)
        {
            if (RoleData.RoleType == CCore.World.Role.EClientRoleType.MonsterActor 
                && ((int)RoleTemplate.MonsterType >= 1 && (int)RoleTemplate.MonsterType <= 5)) 
            {
                var chiefPlayer = Stage.MainStage.Instance.ClientChiefRole;
                if (chiefPlayer == null)
                    return;
                var tarDis = Vector2.Distance(new Vector2(chiefPlayer.Placement.GetLocation().X, chiefPlayer.Placement.GetLocation().Z),
                    new Vector2(Placement.GetLocation().X, Placement.GetLocation().Z));

                if(!(RoleTemplate is GameData.Role.RoleTemplate))
                    return;
                var roleTemplate = RoleTemplate as GameData.Role.RoleTemplate;
                if (roleTemplate == null || chiefPlayer == null || mAttackRadiusDecal == null || chiefPlayer.RoleData.FactionId == RoleData.FactionId)
                    return;
                if (tarDis <= roleTemplate.AlertRadius)
                {
                    EBuildDecalType type = EBuildDecalType.AlertDecal;
                    if (tarDis <= roleTemplate.LockOnRadius)
                    {
                        if (AttackTargetSingle == chiefPlayer.SingleId)
                        {
                            type = EBuildDecalType.DangerousDecal;
                        }
                        else
                            type = EBuildDecalType.SecurityDecal;
                    }
                    // The ring is always drawn at LockOnRadius, even in the alert band.
                    ShowSkillRange(roleTemplate.LockOnRadius, type);
                }
                else
                {
                    // Hiding only when visible avoids repeated work every frame outside the alert
                    // radius.
                    if (mAttackRadiusDecal.Visible)
                        HideSkillRange();
                }
            }
        }

        /// <summary>
        /// 获取附近的角色
        /// </summary>
        /// <param name="role"></param>
        /// <param name="radius"></param>
        public static List<CCore.World.Actor> GetNearByRoles(RoleActor role, float radius)
        {
            var pos = role.Placement.GetLocation();
            var min = new Vector3(pos.X - radius, pos.Y, pos.Z - radius);
            var max = new Vector3(pos.X + radius, pos.Y, pos.Z + radius);
            var roleList = Engine.Instance.Client.MainWorld.GetActors(ref min, ref max, (ushort)3);

            return roleList;
        }

        /// <summary>
        /// 判断是否能攻击
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public bool CanAttack(RoleActor target)
        {
            if (target.RoleData.RoleType == EClientRoleType.MonsterActor && RoleData.FactionId != target.RoleData.FactionId)
                return true;
            return false;
        }

        /// <summary>
        /// tick 碰撞角色
        /// </summary>
        public void TickCollisionPlayer()
        {
            if (RoleTemplate.CalCollission == false)
                return;
            if (CurrentState.StateName == "Death")
                return;
            float collisionRadius = 3f;
            var pos = Placement.GetLocation();
            var min = new Vector3(pos.X - collisionRadius, pos.Y, pos.Z - collisionRadius);
            var max = new Vector3(pos.X + collisionRadius, pos.Y, pos.Z + collisionRadius);
            var roles = Engine.Instance.Client.MainWorld.GetActors(ref min, ref max, (ushort)2);

            pos.Y = 0;

            foreach (var role in roles)
            {
                var p = role.Placement.GetLocation();
                p.Y = 0;

                if (Vector3.Distance(pos, p) < 0.5f)
                {
                    //角色碰撞回调
                    if (RoleTemplate.OnCollisionCB == null)
                        return;


                    RoleTemplate.OnCollisionCB.TryInvokeDelegate((call, context) =>
                    {
                        (call as FOnCollision)?.Invoke(this, role, context);

                    }, true, false);
                    break;
                }
            }
        }
        #endregion


        #region 技能攻击范围和目标decal
        /// <summary>
        /// Shows the range ring at the given radius. For monsters with a MonsterType from 1 to 5 it
        /// chooses the build mesh by decal type and re-initializes only when the template id
        /// changes, since DecalTick calls this every frame.
        /// </summary>
        public void ShowSkillRange(float radius,EBuildDecalType type)
        {
            if (mAttackRadiusDecal == null)
                return;
            mAttackRadiusDecal.Visible = true;
            mAttackDecalRadius = radius;

            //塔的攻击范围显示
            if (RoleData.RoleType == EClientRoleType.MonsterActor 
                && ((int)RoleData.MonsterData.Template.MonsterType>=1 && (int)RoleData.MonsterData.Template.MonsterType<=5))
            {
                var roleCommontemplate = Client.Stage.MainStage.Instance.RoleComTemplate;
                Guid mesh = Guid.Empty;
                switch (type)
                {
                    case EBuildDecalType.AlertDecal:
                        mesh = roleCommontemplate.BuildLockMeshTemplateId;
                        break;
                    case EBuildDecalType.SecurityDecal:
                        mesh = roleCommontemplate.BuildNoAttackMeshTemplateId;
                        break;
                    case EBuildDecalType.DangerousDecal:
                        mesh = roleCommontemplate.BuildAttackChiefMeshTemplateId;
                        break;
                }

                // The mesh's existing VisualInit is changed in place and passed back to
                // Initialize.
                MeshInit meminit = mAttackRadiusDecal.VisualInit as MeshInit;
                if (meminit == null)
                    return;
                if (meminit.MeshTemplateID != mesh)
                {
                    meminit.MeshTemplateID = mesh;
                    mAttackRadiusDecal.Initialize(meminit, null);
                }
            }
        }

        public void HideSkillRange()
        {
            if (mAttackRadiusDecal == null)
                return;

            mAttackRadiusDecal.Visible = false;
        }

        /// <summary>
        /// Only toggles visibility; the position comes from the locked role at draw time in
        /// OnCommitVisual.
        /// </summary>
        public void ShowBeLockDecal()
        {
            if (mBeLockDecal == null)
                return;
            mBeLockDecal.Visible = true;
        }

        public void HideBeLockDecal()
        {
            if (mBeLockDecal == null)
                return;

            mBeLockDecal.Visible = false;
        }
        //显示攻击decal
        public void ShowSkillAttackDecal(Logic.Skill.SkillTemplate skill, Vector3 dir, float radius)
        {
            if (mAttackDecal == null || skill == null)
                return;

            var decaltemplate = CSUtility.Data.DataTemplateManager<ushort, DecalTemplate>.Instance.GetDataTemplate(skill.DecalTemplateId, false);
            if (decaltemplate != null && decaltemplate.SkillDecal != ESkillDecalType.ENullDecal)
            {
                MeshInit attackinit = mAttackDecal.VisualInit as MeshInit;
                if (attackinit == null)
                    return;
                if (attackinit.MeshTemplateID != decaltemplate.MeshTemplateId)
                {
                    attackinit.MeshTemplateID = decaltemplate.MeshTemplateId;
                    mAttackDecal.Initialize(attackinit, null);
                }

                var material = mAttackDecal.GetMaterial(0, 0);

                mAttackDecalPosition = Vector3.Zero;

                switch (decaltemplate.SkillDecal)
                {
                    case ESkillDecalType.ESummonFanDecal:
                    case ESkillDecalType.ENotifyFanDecal:
                        {
                            // Fan decals pass the emission angle in degrees to the material and
                            // turn the decal by atan2(dir.Z, dir.X) − π/2 plus half the angle: dir
                            // (1,0,0) with 90° gives 0 − π/2 + π/4 = −π/4.
                            double radians = (Math.PI / 180) * skill.EmissionAngle;
                            material.SetFloat("Angle", (float)skill.EmissionAngle);
                            // X and Z scale are both twice AttackDecalLength, so a length of 3
                            // gives a 6 × 6 decal.
                            mAttackDecalScale.X = mAttackDecalScale.Z = decaltemplate.AttackDecalLength * 2;
                            radians = Math.Atan2(dir.Z, dir.X) - Math.PI/2 + radians / 2;
                            mAttackDecalQuaternion = Quaternion.RotationAxis(Vector3.UnitY, (float)radians);
                        }
                        break;
                    case ESkillDecalType.ESummonRoundDecal:
                    case ESkillDecalType.ENotifyRoundDecal:
                        {
                            mAttackDecalScale.X = mAttackDecalScale.Z = decaltemplate.AttackDecalLength * 2;
                            mAttackDecalQuaternion = Quaternion.Identity;
                            // Round decals are offset rather than rotated: dir is turned by −π/4
                            // about Y, scaled by AttackRadius / radius and placed with Z negated.
                            // AttackRadius 2 over radius 4 gives a factor of 0.5.
                            Matrix rotatemat = Matrix.RotationY(-(float)(Math.PI/4));
                            Vector4 offsetdir = Vector3.Transform(dir, rotatemat);
                            float scale = skill.AttackRadius / radius;
                            Vector3 decalpos = new Vector3((float)offsetdir.X * scale, 0, -((float)offsetdir.Z) * scale);
                            mAttackDecalPosition = decalpos;
                        }
                        break;
                    case ESkillDecalType.ESummonArrowsDecal:
                    case ESkillDecalType.ENotifyArrowsDecal:
                        {
                            // Arrow decals use the template length for Z and width for X.
                            mAttackDecalScale.Z = decaltemplate.AttackDecalLength;
                            mAttackDecalScale.X = decaltemplate.AttackDecalWidth;
                            Matrix vima = Matrix.Identity;
                            // dir is treated as a camera-space vector and carried into world space
                            // by the inverse view matrix before the heading is taken.
                            ClientChiefRoleActorController.Instance.CameraController.Camera.GetViewMatrix(ref vima);
                            vima.Invert();
                            dir = Vector3.TransformNormal(dir, vima);
                            // atan2 of the negated components gives the yaw about Y that
                            // OnCommitVisual applies through the quaternion.
                            double theta = Math.Atan2(-dir.Z, -dir.X);
                            mAttackDecalQuaternion = Quaternion.RotationAxis(Vector3.UnitY, (float)theta);
                        }
                        break;
                    default:
                        break;
                }

                mAttackDecal.Visible = true;
            }
        }

        public void HideSkillAttackDecal()
        {
            if (mAttackDecal == null)
                return;
            mAttackDecal.Visible = false;
        }

        #endregion

        #region ==Visual绘制
        ///<summary>
        ///使用GUID来使对象渲染
        ///</summary> 
        public override void OnCommitVisual(REnviroment env, ref Matrix matrix, CCore.Camera.CameraObject eye)
        {
            if (IsLeaveMap || RoleData.RoleTemplate == null)
                return;

            if (mEffectMesh != null)
            {
                // The effect mesh uses the role's own world matrix unchanged.
                mEffectMesh.Commit(env, ref matrix, eye,IntPtr.Zero, true);
            }

            if (mAttackDecal != null)
            {
                var pos = Placement.GetLocation();
                pos += mAttackDecalPosition;
                // Decals are lifted 0.1 above the role's position.
                pos.Y = pos.Y + 0.1f;
                Matrix attackDecalMat = Matrix.Transformation(mAttackDecalScale, mAttackDecalQuaternion, pos);

                mAttackDecal.Commit(env, ref attackDecalMat, eye, IntPtr.Zero, true);
            }

            if (mAttackRadiusDecal != null)
            {
                var pos = Placement.GetLocation();
                pos.Y = pos.Y + 0.1f;
                // Uniform scale of twice the ring radius: a radius of 8 gives scale 16.
                float attackscale = mAttackDecalRadius * 2;
                Matrix attackRadiusDecalMat = Matrix.Transformation(new Vector3(attackscale, attackscale, attackscale), Quaternion.Identity, pos);

                mAttackRadiusDecal.Commit(env, ref attackRadiusDecalMat, eye, IntPtr.Zero, true);
            }

            if (mBeLockDecal != null && Skill.SkillController.Instance.mLockOnRole != null)
            {
                var pos = Skill.SkillController.Instance.mLockOnRole.Placement.GetLocation();
                pos.Y = pos.Y + 0.1f;
                // Size comes from this role's radius plus 0.5, doubled: a radius of 0.6 gives 2.2,
                // placed at the locked role's position.
                float attackscale = (0.5f + RoleTemplate.Radius) * 2;
                Matrix attackRadiusDecalMat = Matrix.Transformation(new Vector3(attackscale, attackscale, attackscale), Quaternion.Identity, pos);

                mBeLockDecal.Commit(env, ref attackRadiusDecalMat, eye, IntPtr.Zero, true);
            }
        }
        #endregion

        #region ==RPC==

        /// <summary>
        /// Registered RPC entry with an empty body; buffs arrive through RPC_AddBuff.
        /// </summary>
        [RPCMethod(100, false, false, -1)]
        public void AddBuff(Logic.Skill.BuffData buffData)
        {
        }

        #region Role附加影响
        /// <summary>
        /// Always false, so no position is blocked by this role.
        /// </summary>
        public bool IsBlock(Vector3 nextPos)
        {
            return false;
        }
        #endregion

        #region RPC

        /// <summary>
        /// Applies a server state change. Non-chief roles in Death ignore any change to a different
        /// state. An unknown state name, or a null parameter for any state but Idle, makes the role
        /// leave the map. The parameter and then the position are read in the order FSMOnToState
        /// writes them; a ground-plane gap over 1.5 snaps the role, so (1,0,1) from the origin,
        /// about 1.41, does not, but (2,0,0) does.
        /// </summary>
        [RPCMethod(100, false, false, -1)]
        public void RPC_FSMChangeState(string curState, string newCurState, string newtarState, RPC.DataReader parameter, RPCForwardInfo fwd)
        {
            if (CurrentState == null)
                return;
            // Only logged; the change still goes ahead.
            if (CurrentState.Host != this)
            {
                CCore.Log.FileLog.WriteLineTraceWin("自己的状态机不是自己啦，出问题啦--- " + SingleId.ToString());
            }

            mTimeFSMChangeState.Begin();

            if (IsChielfPlayer() == false && CurrentState.StateName == "Death" && newCurState != "Death")
            {
                mTimeFSMChangeState.End();
                return;
            }

            var newstate = AIStates.GetState(newCurState);

            if (newstate == null)
            {
                CCore.Log.FileLog.WriteLineTraceWin("客户端服务器角色数据不对应---考虑删除");
                this.DoLeaveMap(true);
                mTimeFSMChangeState.End();
                return;
            }
            //逻辑同步
            var parm = newstate.Parameter;
            if (parm == null)
            {
                if (newCurState != "Idle")
                {
                    CCore.Log.FileLog.WriteLineTraceWin("客户端服务器角色数据不对应---考虑删除");
                    this.DoLeaveMap(true);
                    mTimeFSMChangeState.End();
                    return;
                }
            }
            // Reads the state parameter in place, which can carry skill data.
            parameter.Read(parm, true);// 这个Parameter里面会携带Skill的数据内容

            Vector3 readpos = Vector3.Zero;
            parameter.Read(ref readpos);
            Vector3 pos_diff = readpos - Placement.GetLocation();
            pos_diff.Y = 0;
            float dis = pos_diff.Length();
            if (dis > 1.5f)
            {
                CCore.Log.FileLog.WriteLineTraceWin("客户端服务器角色 位置不对  设置位置--- " + dis.ToString()+ "curstate : " + CurrentState.StateName + "tarState  :  "+ newCurState);
                Placement.SetLocation(readpos);
            }

            if (CurrentState != null)
                CurrentState.ToState(newCurState, parm);
            mTimeFSMChangeState.End();
        }

        private static CSUtility.Performance.PerfCounter mTimeFSMChangeState = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_FSMChangeState", true);

        #region 位置
        private static CSUtility.Performance.PerfCounter mTimeUpdatePosition = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_UpdatePosition", true);
        /// <summary>
        /// x and z arrive in tenths of a unit as shorts: 123 becomes 12.3, so the range is −3276.8
        /// to 3276.7. The chief ignores these, summons return after the world check, and others get
        /// Y from the ground. A jump over 2 goes to UpdateClientPosAndState, under 0.1 snaps, and
        /// anything between only tunes the walk's fixed distance when the server point lies ahead
        /// of the walk target.
        /// </summary>
        [RPCMethod(100, false, true, -1)]
        public void RPC_UpdatePosition(short x, short z)
        {
            mTimeUpdatePosition.Begin();
            Vector3 nextPos;
            nextPos.X = x * 0.1F;
            nextPos.Z = z * 0.1F;
            nextPos.Y = Placement.GetLocation().Y;

            var curch = Client.Stage.MainStage.Instance.ClientChiefRole;
            if ((curch != null) && (SingleId == curch.SingleId))
            {
                mTimeUpdatePosition.End();
                return;
            }

            if (World == null)
            {
                // A role not yet in a world is added to the main world and this is logged.
                Engine.Instance.Client.MainWorld.AddActor(this);
                CCore.Log.FileLog.WriteLine("RPC_UpdatePosition的时候真的发生了这个对象没有进入World的情况", true);
            }

            if (RoleData.RoleType == EClientRoleType.SummonActor)
            {
                mTimeUpdatePosition.End();
                return;
            }

            nextPos.Y = GetAltitude(nextPos.X, nextPos.Z);

            Vector3 curPos;
            Placement.GetLocation(out curPos);

            var moveDis = Vector3.Distance(curPos, nextPos);
            if (moveDis > 2f)
            {
                UpdateClientPosAndState();
            }
            else if(moveDis < 0.1)
            {
                Placement.SetLocation(ref nextPos);
            }
            else
            {
                State walkState = AIStates.GetState("Walk");
                if (walkState != null)
                {
                    var parm = walkState.Parameter as CSUtility.AISystem.States.IWalkParameter;
                    Vector3 spos = parm.TargetPosition - curPos;
                    Vector3 tpos = nextPos - curPos;
                    spos.Normalize();
                    tpos.Normalize();

                    // A positive dot product means the server point and the walk target lie on the
                    // same side of the current position.
                    if (Vector3.Dot(spos, tpos) > 0f)
                        parm.mFixedDistance = moveDis;
                }
            }

            // A position update makes the role visible again, including one hidden by
            // EnterStealthMode.
            if (Visible == false)
                Visible = true;

            mTimeUpdatePosition.End();
        }
        #endregion

        [RPCMethod(100, false, true, -1)]
        public void RPC_UpdateBeAttackEffect(ushort skillid)
        {
            // Looks up the skill template, plays its BeAttackNotifyEffects on this role and runs
            // its ClientUpdateHurtCB if set; unknown skill ids do nothing.
            var skillTemplate = CSUtility.Data.DataTemplateManager<ushort, Logic.Skill.SkillTemplate>.Instance.GetDataTemplate(skillid, false);
            if (skillTemplate == null)
                return;

            base.AddEffect(skillTemplate.BeAttackNotifyEffects, null, false);
            if (skillTemplate.ClientUpdateHurtCB != null)
            {
                skillTemplate.ClientUpdateHurtCB.TryInvokeDelegate((call, context) =>
                {
                    (call as Logic.Skill.FClientUpdateHurt)?.Invoke(this, skillTemplate, context);
                }, true, false);
            }
        }

        private static CSUtility.Performance.PerfCounter mTimeUpdateCriticalValue = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_UpdateCriticalValue", true);
        [RPCMethod(100, false, true, -1)]
        public void RPC_UpdateCriticalValue(uint attackerid, uint targetId, ushort skillid, string value, byte hitType)
        {
            mTimeUpdateCriticalValue.Begin();
            try
            {
                var template = CSUtility.Data.DataTemplateManager<ushort, Logic.Skill.SkillTemplate>.Instance.GetDataTemplate(skillid, false);
                if (template != null)
                {
                    base.AddEffect(template.BeAttackNotifyEffects, null, false);
                }

                var mesh = this.Visual as CCore.Component.RoleActorVisual;
                if (mesh == null)
                    return;
                if (mesh.TransPercent == 0)
                    return;

                Client.Title.HitShowManager.Instance.ShowHit((enHitType)hitType, value, Game.Instance.REnviroment.Camera, this);
                // hitType 6 also plays AppConfig's GainGodEffectId one unit above the role at
                // scale 1.
                if (hitType == 6)
                {
                    AddEffect(AppConfig.Instance.GainGodEffectId, 0f, 1f, 0f, 1f);
                }
            }
            finally
            {
                mTimeUpdateCriticalValue.End();
            }
        }

        [RPCMethod(100, false, true, -1)]
        public void RPC_UpdateBuffHint(ulong hintId, byte hitType)
        {
            if (hintId == 0)
                return;

            string hint = CSUtility.Support.Language.LanguageManager.Instance.Translate(hintId, "");
            Client.Title.HitShowManager.Instance.ShowHit((enHitType)hitType, hint, Game.Instance.REnviroment.Camera, this);
        }

        private static CSUtility.Performance.PerfCounter mTimeAddBuff = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_AddBuff", true);

        [RPCMethod(100, false, false, -1)]
        public void RPC_AddBuff(BuffData data)
        {
            // Goes through the BuffBag property, so a bag is created if this role has none yet.
            mTimeAddBuff.Begin();

            BuffBag.CreateAddBuff(data);

            mTimeAddBuff.End();
        }

        private static CSUtility.Performance.PerfCounter mTimeRemoveBuff = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_RemoveBuff", true);

        [RPCMethod(100, false, false, -1)]
        public void RPC_RemoveBuff(BuffData data)
        {
            mTimeRemoveBuff.Begin();

            // Removes by BuffId; the rest of the buff data is not read here.
            BuffBag.RemoveBuff(data.BuffId);

            mTimeRemoveBuff.End();
        }

        private static CSUtility.Performance.PerfCounter mTimeFreshBuff = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_FreshBuff", true);

        [RPCMethod(100, false, false, -1)]
        public void RPC_FreshBuff(Guid id, long time)
        {
            mTimeFreshBuff.Begin();

            // Updates the live time of the buff with this id through the bag.
            BuffBag.FreshBuffLiveTime(id, time);

            mTimeFreshBuff.End();
        }

        private static CSUtility.Performance.PerfCounter mTimeShowBuildDecal = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_ShowBuildDecal", true);

        [RPCMethod(100, false, false, -1)]
        public void RPC_ShowBuildDecal(float radius, byte type)
        {
            mTimeShowBuildDecal.Begin();

            // The byte is cast directly to EBuildDecalType.
            ShowSkillRange(radius, (GameData.Skill.EBuildDecalType)type);

            mTimeShowBuildDecal.End();
        }

        private static CSUtility.Performance.PerfCounter mTimeHideBuildDecal = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_HideBuildDecal", true);

        [RPCMethod(100, false, false, -1)]
        public void RPC_HideBuildDecal()
        {
            mTimeHideBuildDecal.Begin();

            HideSkillRange();

            mTimeHideBuildDecal.End();
        }

        [RPCMethod(100, false, false, -1)]
        public void RPC_UpdateAttackTarge(uint singleId)
        {
            // DecalTick reads this to tell the dangerous decal from the secure one.
            mAttackTargetSingle = singleId;
        }

        private static CSUtility.Performance.PerfCounter mTimeUpdateRoleValue = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_UpdateRoleValue", true);

        /// <summary>
        /// The name picks both the field and the type read from the reader, so the server must
        /// write an int for RoleHP, a byte for RoleLevel, a long for RoleExp, a float for speeds
        /// and a bool for Unrivaled; an unknown name reads nothing. Whatever the name, the chief
        /// then tells MainStage about it.
        /// </summary>
        [RPCMethod(100, false, false, -1)]
        public void RPC_UpdateRoleValue(string name, RPC.DataReader value)
        {
            mTimeUpdateRoleValue.Begin();
            if (RoleData == null)
                return;
            switch (name)
            {
                case "RoleHP":
                {
                    int num;
                    value.Read(out num);
                    // A rise in HP shows the gain as a ReplyHp hit: 80 to 100 shows 20.
                    if (num > RoleData.RoleHP)
                    {
                        Client.Title.HitShowManager.Instance.ShowHit(enHitType.ReplyHp, (num - RoleData.RoleHP).ToString(), Game.Instance.REnviroment.Camera, this);
                    }
                    RoleData.RoleHP = num;

                    // With GameType 2, only roles of the chief's faction update the friend panel.
                    var chiefRole = Client.Stage.MainStage.Instance.ClientChiefRole;
                    if (chiefRole != null && chiefRole.RoleData.FactionId == RoleData.FactionId && GameType == 2)
                    {
                        MainUIManager.Instance.UpdateFriendValue(name, RoleData);
                    }
                     
                    break;
                }
                    
                case "RoleMP":
                { 
                    int num;
                    value.Read(out num);
                    RoleData.RoleMP = num;

                    break;
                }
                case "RoleMaxHp":
                { 
                    int num;
                    value.Read(out num);
                    RoleData.RoleMaxHP = num;

                    TitleShowManager.Instance.UpdateRoleHpGrid(this);

                    break;
                }
                case "MaxRoleMp":
                { 
                    int num;
                    value.Read(out num);
                    RoleData.RoleMaxMP = num;

                    break;
                }
                case "RoleLevel": 
                { 
                    Byte num;
                    value.Read(out num);
                    RoleData.RoleLevel = num;
                    
                    if (GameType == 2)
                        MainUIManager.Instance.UpdatemAgainstInfo(RoleData);
                    break;
                }
                case "RoleExp":
                { 
                    long num;
                    value.Read(out num);
                    RoleData.PlayerData.RoleExp = num;
                    
                    break;
                }
                case "RoleGold":
                {
                    int num;
                    // The value is read before the PlayerData check, so the reader is consumed
                    // even when the field cannot be set.
                    value.Read(out num); if (RoleData.PlayerData == null) break;
                    RoleData.PlayerData.RoleGold = num;

                    break;
                }
                case "Coins":
                {
                    int num;
                    value.Read(out num);

                    if (RoleData.PlayerData == null) break;
                    RoleData.PlayerData.Coins = num;
                    if (GameType == 2)
                        MainUIManager.Instance.UpdatemAgainstInfo(RoleData);
                    break;
                }
                case "RoleSpeed":
                { 
                    float num;
                    value.Read(out num);
                    RoleData.RoleMoveSpeed = num;

                    break;
                }
                case "MoveSpeedAdd":
                {
                    float num;
                    value.Read(out num); if (RoleData.PlayerData == null) break;
                    RoleData.PlayerData.MoveSpeedAdd = num;

                    break;
                }
                case "RoleSkillPoint":
                {
                    byte num;
                    value.Read(out num);
                    RoleData.PlayerData.RoleSkillPoint = num;

                    break;
                }
                case "Unrivaled":
                { 
                    bool num;
                    value.Read(out num);
                    RoleData.MonsterData.Unrivaled = num;

                    break;
                }
                case "KillCount":
                {
                    int num;
                    value.Read(out num); if (RoleData.PlayerData == null) break;
                    (RoleData.PlayerData as GameData.Role.PlayerData).KillCount = num;
                    if (GameType == 2)
                        MainUIManager.Instance.UpdatemAgainstInfo(RoleData);
                    break;
                }
                case "DeathsCount":
                {
                    int num;
                    value.Read(out num); if (RoleData.PlayerData == null) break;
                    (RoleData.PlayerData as GameData.Role.PlayerData).DeathsCount = num;
                    if (GameType == 2)
                        MainUIManager.Instance.UpdatemAgainstInfo(RoleData);
                    break;
                }
                case "AssistsCount":
                { 
                    int num;
                    value.Read(out num);

                    if (RoleData.PlayerData != null)
                    {
                        (RoleData.PlayerData as GameData.Role.PlayerData).AssistsCount = num;
                        if (GameType == 2)
                            MainUIManager.Instance.UpdatemAgainstInfo(RoleData);
                    }
                    break;
                }
            }

            if (IsChielfPlayer())
            {
                Stage.MainStage.Instance.UpdateRoleValue(name);
            }            

            mTimeUpdateRoleValue.End();
        }

        [RPCMethod(100, false, false, -1)]
        public void RPC_LevelUpEffect()
        {
            // Plays AppConfig's level-up effect at the role's position at scale 1.
            AddEffect(AppConfig.Instance.LevelUpEffeftId, 0f, 0f, 0f, 1f);
        }

        private static CSUtility.Performance.PerfCounter mTimeAddEffect = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_AddEffect", true);

        /// <summary>
        /// 给角色添加特效
        /// </summary>
        /// <param name="effectId"></param>
        /// <param name="offsetX"></param>
        /// <param name="offsetY"></param>
        /// <param name="offsetZ"></param>
        /// <param name="scale"></param>
        [CSUtility.Event.Attribute.AllowMember("角色对象.添加特效", CSUtility.Helper.enCSType.All, "AddEffect", 0)]
        public void AddEffect(Guid effectId, float offsetX, float offsetY, float offsetZ,float scale = 1)
        {
            mTimeAddEffect.Begin();
            // An empty effect id ends the counter and returns.
            if (effectId == Guid.Empty)
            {
                mTimeAddEffect.End();
                return;
            }

            EffectVisualInit effectVisual = new EffectVisualInit();
            effectVisual.EffectTemplateID = effectId;
            effectVisual.CanHitProxy = false;

            EffectVisual effectMesh = new EffectVisual();
            effectMesh.Initialize(effectVisual, null);

            EffectActorInit actorInit = new EffectActorInit();
            actorInit.ActorFlag = ActorInitBase.EActorFlag.ActorFlag_Effect;
            var create = actorInit as CSUtility.Component.ActorInitBase;
            EffectActor effectActor = new EffectActor();

            effectActor.Initialize(create);

            effectActor.Visual = effectMesh;
            effectActor.LoopPlay = false;
            effectActor.SetPlacement(new StandardPlacement(effectActor));

            Matrix matrix = Matrix.Identity;
            Placement.GetAbsMatrix(out matrix);
            effectActor.Placement.SetMatrix(ref matrix);
            Vector3 pos = effectActor.Placement.GetLocation();
            Vector3 offsetpos = new Vector3(offsetX, offsetY, offsetZ);
            pos = pos + offsetpos;
            effectActor.Placement.SetLocation(ref pos);
            effectActor.Placement.SetScale(new Vector3(scale, scale, scale));
            World.AddActor(effectActor);
            mTimeAddEffect.End();
        }

        private static CSUtility.Performance.PerfCounter mTimeRoleCollision = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_RoleCollision", true);

        [RPCMethod(100, false, false, -1)]
        public void RPC_RoleCollision(uint targetSingleId)
        {
            mTimeRoleCollision.Begin();
            var target = CCore.World.Role.RoleManager.Instance.FindRoleActor(targetSingleId);
            if (target == null)
                return;

            if (RoleTemplate.OnCollisionCB != null)
            {
                RoleTemplate.OnCollisionCB.TryInvokeDelegate((call, context) =>
                {
                    (call as FOnCollision)?.Invoke(this, target, context);

                }, true, false);
            }
            mTimeRoleCollision.End();
        }

        private static CSUtility.Performance.PerfCounter mTimeSetLocation = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_SetLocation", true);
        [RPCMethod(100, true, false, -1)]
        public void RPC_SetLocation(Vector3 pos)
        {
            mTimeSetLocation.Begin();
            AddEffect(AppConfig.Instance.TransferOutEffeftId, 0f, 0f, 0f, 1f);
            Placement.SetLocation(pos);
            AddEffect(AppConfig.Instance.TransferInEffeftId, 0f, 0f, 0f, 1f);

            if (CurrentState != null)
            {
                CurrentState.ToState("Idle", null);
            }
            
            mTimeSetLocation.End();
        }

        /// <summary>
        /// 恢复默认状态
        /// </summary>
        public void ResetDefaultState()
        {
            if (AIStates.DefaultState != null)
            {
                SetCurrentState(AIStates.DefaultState);
            }

            if (CurrentState != null)
            {
                CurrentState.OnPreEnterState();
                CurrentState.OnEnterState();
                CurrentState.OnPostEnterState();
            }
        }

        private static CSUtility.Performance.PerfCounter mTimeTargetToDeath = CSUtility.Performance.PerfCounter.GetPerfCounter("RPC_TargetToDeath", true);

        [RPCMethod(100, true, false, -1)]
        public void RPC_TargetToDeath(uint Targetsingleid)
        {
            mTimeTargetToDeath.Begin();
            mTimeTargetToDeath.End();
        }

        private static CSUtility.Performance.PerfCounter mTimeRemoveRole = CSUtility.Performance.PerfCounter.GetPerfCounter("PRC_RemoveRole", true);

        [RPCMethod(100, true, false, -1)]
        public void PRC_RemoveRole()
        {
            mTimeRemoveRole.Begin();
            if (RoleData.RoleType == EClientRoleType.MonsterActor && ((int)RoleTemplate.MonsterType>=1 && (int)RoleTemplate.MonsterType<=5))
            {
                return;
            }
            DoLeaveMap(true);

            mTimeRemoveRole.End();
        }
        #endregion

        #region 客户端角色生死逻辑
        /// <summary>
        /// Runs the template's death callback. The chief then gets a relife time from
        /// GetReLifeTickTime for its level and the death UI. Client-created summons are removed
        /// from the world at once, and if this role was locked on, the chief's lock-on marker is
        /// hidden.
        /// </summary>
        public void ProcDeath()
        {
            if (RoleTemplate.OnRoleDeathCB != null)
            {
                RoleTemplate.OnRoleDeathCB.TryInvokeDelegate((call, context1) =>
                {
                    (call as FOnRoleDeath)?.Invoke(this, context1);
                }, true, false);
            }

            if (IsChielfPlayer())
            {
                RelifeTime = GameData.GameFormula.GetReLifeTickTime(RoleData.PlayerData.RoleLevel);
                MainUIManager.Instance.ShowDeathUI(true);
            }
            if (RoleData.RoleType == EClientRoleType.SummonActor && ClientRole)
            {
                World.RemoveActor(this, false);// 客户端攻击范围角色死亡直接销毁
            }
            if (Client.Skill.SkillController.Instance.mLockOnRole == this)
            {
                Client.Stage.MainStage.Instance.ClientChiefRole.HideBeLockDecal();
            }
        }

        /// <summary>
        /// 复活倒计时时间
        /// </summary>
        private long RelifeTime
        {
            get { return mRelifeTime; }
            set { mRelifeTime = value; }
        }

        /// <summary>
        /// Looks up the Combat form's GridRelifeTime grid on every access until one is found, then
        /// keeps it.
        /// </summary>
        public UISystem.Container.Grid.Grid RelifeUI
        {
            get
            {
                if (relifeUI == null)
                {
                    var pActor = CCore.Support.ReflectionManager.Instance.GetUIForm("Combat", "") as UISystem.WinForm;
                    if (pActor != null)
                        relifeUI = (pActor.FindControl("GridRelifeTime")) as UISystem.Container.Grid.Grid;
                }
                return relifeUI;
            }
        }

        /// <summary>
        /// Found inside RelifeUI only once that grid exists, then cached.
        /// </summary>
        public UISystem.TextBlock RelifeText
        {
            get
            {
                if (RelifeUI != null && relifeTimeTextUI == null)
                {
                    relifeTimeTextUI = RelifeUI.FindControl("RebornCountDown") as UISystem.TextBlock;
                }
                return relifeTimeTextUI;
            }
        }

        /// <summary>
        /// 复活倒计时刷新
        /// </summary>
        /// <param name="elapsedMillisecond"></param>
        private void TickRelife(long elapsedMillisecond)
        {
            if (RelifeTime > 0)
            {
                RelifeTime -= elapsedMillisecond;
                if (RelifeUI != null && RelifeText != null)
                {
                    int time = (int)(RelifeTime / 1000) + 1;
                    RelifeText.Text = time.ToString();
                    if (RelifeUI.Visibility != UISystem.Visibility.Visible)
                        RelifeUI.Visibility = UISystem.Visibility.Visible;
                }
                if (RelifeTime <= 0)
                {
                    Reborn();
                }
            }

        }

        /// <summary>
        /// 复活并关闭倒计时
        /// </summary>
        private bool Reborn()
        {
            if (RelifeUI == null)
                return false;

            RelifeUI.Visibility = UISystem.Visibility.Hidden;
            return true;
        }
        #endregion

        /// <summary>
        /// 点击角色
        /// </summary>
        /// <param name="pos"></param>
        public void OnRoleLButDown(Vector2 pos)
        {
            if (CurrentState.StateName != "Idle")
                return;

            var idleState = CurrentState as Client.GameState.Idle;
            if (idleState == null)
                return;

            idleState.OnRoleLButDown(this, pos);
        }

        [CSUtility.Event.Attribute.AllowMember("结束游戏", CSUtility.Helper.enCSType.All, "结束游戏", 0)]
        public void GameOver(CCore.World.Role.RoleData role)
        {
            ClientChiefRoleActorController.Instance.SetGameOverCameraUI(this);
        }

        [CSUtility.Event.Attribute.AllowMember("角色.MoveTagetPos", CSUtility.Helper.enCSType.All, "MoveTagetPos", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("角色.MoveTagetPos", CSUtility.Helper.enCSType.All, "MoveTagetPos", 0)]
        public void MoveTagetPos(Vector2 tar, float randomlenth)
        {
            var randomX = -randomlenth + (float)(mRandom.NextDouble() * randomlenth*2f);
            var randomZ = -randomlenth + (float)(mRandom.NextDouble() * randomlenth*2f);

            RoleChange2Move(this, tar.X + randomX, tar.Y + randomZ);

        }

        [CSUtility.AISystem.Attribute.AllowMember("角色.RoleChange2Move", CSUtility.Helper.enCSType.All, "RoleChange2Move", 0)]
        [CSUtility.Event.Attribute.AllowMember("角色.RoleChange2Move", CSUtility.Helper.enCSType.All, "RoleChange2Move", 0)]
        public static void RoleChange2Move(RoleActor role, float X, float Z)
        {
            if (role == null)
                return;

            var state = role.AIStates.GetState("Walk");
            if (state != null)
            {
                var parm = state.Parameter as CSUtility.AISystem.States.IWalkParameter;
                if (parm != null)
                {
                    List<Vector2> pathlist = new List<Vector2>();
                    CCore.Navigation.Navigation.Instance.FindPath(Stage.MainStage.Instance.CurMapId, role.Placement.GetLocation().X, role.Placement.GetLocation().Z, X, Z, 5, ref pathlist, true, true);
                    if (pathlist.Count > 0)
                    {
                        parm.TargetPositions.Clear();
                        bool isFirst = true;
                        foreach (Vector2 target in pathlist)
                        {
                            Vector3 p1;
                            p1.X = target.X;
                            p1.Y = 1000;
                            p1.Z = target.Y;

                            Vector3 p2;
                            p2.X = target.X;
                            p2.Y = -1000;
                            p2.Z = target.Y;

                            stHitResult outInfo = new stHitResult();
                            outInfo.InitObject();
                            role.WorldLineCheck(ref p1, ref p2, ref outInfo);
                            var tarPos = new Vector3(target.X, outInfo.mHitPosition.Y, target.Y);

                            // isFirst stays true while points are skipped, so every leading point
                            // within 0.5 of the role is dropped until a farther one is kept.
                            if (isFirst && Vector3.Distance(tarPos, role.Placement.GetLocation()) < 0.5f)
                                continue;

                            isFirst = false;
                            parm.TargetPositions.Enqueue(tarPos);
                        }

                        if (parm.TargetPositions.Count >= 1)
                        {
                            parm.TargetPosition = parm.TargetPositions.Dequeue();
                        }
                        else
                        {
                            parm.TargetPosition = role.Placement.GetLocation();
                        }

                        parm.Run = role.Run ? (sbyte)1 : (sbyte)0;
                        parm.MoveSpeed = role.MoveSpeed;
                        parm.ActionPlayRate = role.SpeedRate;
                        role.CurrentState.ToState("Walk", parm);
                    }
                    else
                    {
                        if (CCore.Engine.Instance.DirectMoveWhenNotFindPath)
                        {
                            var altitude = role.GetAltitude(X, Z);
                            parm.TargetPosition = new Vector3(X, altitude, Z);
                            parm.TargetPositions.Clear();
                            parm.Run = role.Run ? (sbyte)1 : (sbyte)0;
                            parm.MoveSpeed = role.MoveSpeed;
                            parm.ActionPlayRate = role.SpeedRate;
                            role.CurrentState.ToState("Walk", parm);
                        }
                    }
                }
            }
        }

        [CSUtility.AISystem.Attribute.AllowMember("角色.ChangeClientState", CSUtility.Helper.enCSType.All, "改变客户端角色状态", 0)]
        [CSUtility.Event.Attribute.AllowMember("角色.ChangeClientState", CSUtility.Helper.enCSType.All, "改变客户端角色状态", 0)]
        public void ChangeClientState(string name)
        {
            if (string.IsNullOrEmpty(name))
                return;
            if (CurrentState.StateName == name)
                return;
            var newState = AIStates.GetState(name);
            if (newState == null)
                return;
            CurrentState.ToState(name, newState.Parameter);
        }

        /// <summary>
        /// Sends position and direction to the server's RPC_UpdatePosition without waiting for a
        /// reply.
        /// </summary>
        public override void RPC_UpdatePos2Server(Vector3 pos, float direction)
        {
            RPC.PackageWriter pkg = new RPC.PackageWriter();
            Server.Hall.Role.Player.H_PlayerInstance.smInstance.RPC_UpdatePosition(pkg, pos, direction);
            pkg.DoClient2PlanesPlayer(Engine.Instance.Client.GateSvrConnect);
        }

        [CSUtility.AISystem.Attribute.AllowMember("寻路.设置动态寻路", CSUtility.Helper.enCSType.All, "设置动态寻路", 0)]
        [CSUtility.Event.Attribute.AllowMember("寻路.设置动态寻路", CSUtility.Helper.enCSType.All, "设置动态寻路", 0)]
        public void SetDynamicNavPos(Vector3 pos)
        {
            var di = mDynamicNavPos - pos;
            di.Y = 0;
            if (di.Length() < 1.0f)
                return;
            CCore.Navigation.Navigation.Instance.NavigationData.SetDynamicNavData(Client.Stage.HallStage.Instance.Mapsourceid, mDynamicNavPos.X, mDynamicNavPos.Z, RoleTemplate.Radius * 1.3f, false);
            mDynamicNavPos = new Vector3(pos);
            CCore.Navigation.Navigation.Instance.NavigationData.SetDynamicNavData(Client.Stage.HallStage.Instance.Mapsourceid, mDynamicNavPos.X, mDynamicNavPos.Z, RoleTemplate.Radius * 1.3f, true);
        }
        /// <summary>
        /// Spot of this role's current dynamic nav block.
        /// </summary>
        Vector3 mDynamicNavPos = Vector3.Zero;
        #endregion

        #region 触发器和隐身
        /// <summary>
        /// Runs the base handling, then logs the single id and the enter count.
        /// </summary>
        public override void OnRoleLeaveTrigger(CCore.World.TriggerActor trigger)
        {
            base.OnRoleLeaveTrigger(trigger);
            CCore.Log.FileLog.WriteLineTraceWin(string.Format("OnRoleLeaveTrigger  singid --{0}  ,count :  {1}  ", SingleId, count));
        }

        /// <summary>
        /// Tells the server before the base handling runs; the trailing true is passed for
        /// entering.
        /// </summary>
        public override void OnRoleEnterTrigger(CCore.World.TriggerActor trigger)
        {
            count++;
            RPC.PackageWriter pkg = new RPC.PackageWriter();
            Server.Hall.Role.Player.H_PlayerInstance.smInstance.RPC_ProcessTrigger(pkg, SingleId, trigger.Id, true);
            pkg.DoClient2PlanesPlayer(Engine.Instance.Client.GateSvrConnect);
            CCore.Log.FileLog.WriteLineTraceWin(string.Format("OnRoleEnterTrigger  singid --{0}  ,count :  {1}  ", SingleId, count));
            base.OnRoleEnterTrigger(trigger);
        }

        [RPCMethod(100, false, false, -1)]
        public void RPC_EnterStealthMode(uint singleid)
        {
            var role = CCore.World.Role.RoleManager.Instance.FindRoleActor(singleid) as RoleActor;
            if (role == null)
                return;

            role.EnterStealthMode();
        }

        [RPCMethod(100, false, false, -1)]
        public void RPC_LeaveStealthMode(uint singleid)
        {
            var role = CCore.World.Role.RoleManager.Instance.FindRoleActor(singleid) as RoleActor;
            if (role == null)
                return;

            role.LeaveStealthMode();
        }

        /// <summary>
        /// Needs the chief role. It sets the Stealing flag and mirrors SpecialState into
        /// PlayerData. The chief and its own faction see the role at 0.3 transparency; other
        /// factions get 0 and Visible false, which also stops hit text in RPC_UpdateCriticalValue.
        /// </summary>
        public void EnterStealthMode()
        {
            var chiefRole = Client.Stage.MainStage.Instance.ClientChiefRole;
            if (chiefRole == null)
                return;

            SpecialState |= ActorSpecialState.Stealing;
            RoleData.PlayerData.SpecialState = (int)SpecialState;
            if (IsChielfPlayer())
            {
                SetRoleMeshStealth(0.3f, this);
                return;
            }

            if (chiefRole.RoleData.FactionId == RoleData.FactionId)
            {
                SetRoleMeshStealth(0.3f, this);
                return;
            }

            SetRoleMeshStealth(0f, this);
            Visible = false;
        }

        /// <summary>
        /// Changes the passed role's visual, not this one, and does nothing if it has no
        /// RoleActorVisual.
        /// </summary>
        public void SetRoleMeshStealth(float per, RoleActor role)
        {
            var visual = role.Visual as CCore.Component.RoleActorVisual;
            if (visual != null)
            {
                visual.TransPercent = per;
            }
        }

        /// <summary>
        /// Clears the Stealing flag, mirrors it into PlayerData and restores visibility and full
        /// opacity.
        /// </summary>
        public void LeaveStealthMode()
        {
            SpecialState &= ~ActorSpecialState.Stealing;
            RoleData.PlayerData.SpecialState = (int)SpecialState;
            Visible = true;

            var visual = this.Visual as CCore.Component.RoleActorVisual;
            if (visual != null)
            {
                visual.TransPercent = 1f;
            }
        }

        [CSUtility.AISystem.Attribute.AllowMember("状态.同一个trigger中的role可见", CSUtility.Helper.enCSType.All, "同一个trigger中的role可见", 0)]
        [CSUtility.Event.Attribute.AllowMember("状态.同一个trigger中的role可见", CSUtility.Helper.enCSType.All, "同一个trigger中的role可见", 0)]
        public void FindStealthRoleInTrigger()
        {
            if (TriggerActor == null)
                return;

            TriggerActor.ProcessDatas.For_Each((Guid id, TriggerProcessData processData, object arg) =>
            {
                var role = processData.Actor as RoleActor;
                if (role != null && role.TriggerActor != null && role.RoleData.FactionId != RoleData.FactionId && role.GameType == 2)
                {
                    if (role.IsChielfPlayer())
                        LeaveStealthMode();
                    else
                        role.LeaveStealthMode();
                }
                return EForEachResult.FER_Continue;
            }, null);
        }

        [CSUtility.AISystem.Attribute.AllowMember("状态.离开trigger中的role不可见", CSUtility.Helper.enCSType.All, "离开trigger中的role不可见", 0)]
        [CSUtility.Event.Attribute.AllowMember("状态.离开trigger中的role不可见", CSUtility.Helper.enCSType.All, "离开trigger中的role不可见", 0)]
        public void StealthRoleInTrigger()
        {
            if (!IsChielfPlayer())
                return;
            if (TriggerActor == null)
                return;

            TriggerActor.ProcessDatas.For_Each((Guid id, TriggerProcessData processData, object arg) =>
            {
                var role = processData.Actor as RoleActor;
                if (role != null && role.TriggerActor != null && role.RoleData.FactionId != RoleData.FactionId)
                {
                    role.SetRoleMeshStealth(0f, role);
                }
                return EForEachResult.FER_Continue;
            }, null);
        }
        #endregion

        #region 创建角色
        /// <summary>
        /// Builds the chief. Unlike other players it processes triggers, reports state changes to
        /// the server, uses the chief placement and controller, and creates the attack, lock-on and
        /// range decals. LiveTime is float.MaxValue so life countdowns never end it. HallPos is
        /// 1-based: HallPos 3 reads entry 2 and needs at least 3 entries.
        /// </summary>
        public static RoleActor CreateChiefPlayer(uint singleId, GameData.Role.PlayerData pd)
        {
            RoleActor role = new RoleActor();
            role.InitRoleActor(pd);

            CCore.World.ActorInit actorInit = new CCore.World.ActorInit();
            actorInit.GameType = 2;
            actorInit.SceneFlag = enActorSceneFlag.Dynamic;
            actorInit.CastShadow = role.RoleData.RoleTemplate.CastShadow;
            actorInit.EnableHitProxyInGame = true;
            actorInit.ProcessTriggerEnable = true;
            role.Initialize(actorInit);
            role._SetId(pd.RoleId);
            role.StateNotify2Remote = true;
            role.mIsLeaveMapByDistance = false;

            var visual = new CCore.Component.RoleActorVisual();
            var visualInit = new CCore.Component.RoleActorVisualInit();
            visualInit.MeshTemplateIds = role.RoleTemplate.DefaultMeshs;
            visualInit.CanHitProxy = false;
            visualInit.RimStart = 0.5f;
            visualInit.RimEnd = 1f;
            visualInit.RimMultiply = 1f;
            visualInit.IsRimBloom = 0;
            visual.Initialize(visualInit, role);
            role.Visual = visual;
            role.RoleData.AIGuid = pd.RoleTemplate.AIGuid;

            role.mPlacement = new CCore.World.Role.ChiefPlayerPlacement(role);
            role.mGravity = new IGravityComp(role.RoleTemplate.HalfHeight * 3f);
            // This raises the caller's PlayerData.Position by 0.8, so passing the same data again
            // raises it again.
            pd.Position += new Vector3(0f, 0.8f, 0f);
            role.Placement.SetLocation(pd.Position);
            role.Placement.SetScale(new Vector3(pd.Template.Scale));
            float angle = (float)(Math.PI / 2);
            role.mPlacement.SetRotationY(angle, pd.Template.MeshFixAngle);

            IShapeCylinder shape = new IShapeCylinder();
            shape.HalfHeight = pd.RoleTemplate.HalfHeight;
            shape.Radius = pd.RoleTemplate.Radius;
            role.mShape = shape;

            // The controller singleton gets this role as host before its camera controller is
            // created.
            role.mActorController = ClientChiefRoleActorController.Instance;
            ClientChiefRoleActorController.Instance.Host = role;
            role.mActorController.CreateCameraController(Game.Instance.REnviroment.Camera);
            CCore.Client.MainWorldInstance.AddActor(role);
            CCore.Engine.Instance.Client.SetChiefRole(role);
            CCore.World.Role.RoleManager.Instance.MapRoleId(role, singleId);
            role.RoleData.LiveTime = float.MaxValue;
            role.InitRelationship();
            role.InitAttackDecal();
            role.InitBeLockDecal(pd.RoleTemplate.BeLockDecalTechId);
            role.InitAttackRadiusDecal();

            var matchInfo = Client.Stage.HallStage.Instance.MatchInfo;
            if (matchInfo != null && pd.HallPos >= 1 && matchInfo.Length >= pd.HallPos)
            {
                Client.Stage.MatchingRoleInfo info = matchInfo[pd.HallPos - 1];
                if (info != null)
                {
                    role.AccountName = info.InfoData.Accountinfo.NickName;
                    info.Role = role;
                }
            }
            return role;
        }

        /// <summary>
        /// Builds another player: no trigger processing, no state reports, a plain RolePlacement
        /// and a start at OriPosition raised by 0.8. It returns null without mapping the id when
        /// the world refuses the actor, and re-enters stealth if PlayerData already carries the
        /// Stealing flag.
        /// </summary>
        public static RoleActor CreateOtherPlayer(uint singleId, GameData.Role.PlayerData pd)
        {
            RoleActor role = new RoleActor();
            role.InitRoleActor(pd, true);

            CCore.World.ActorInit actorInit = new CCore.World.ActorInit();
            actorInit.GameType = 2;
            actorInit.SceneFlag = enActorSceneFlag.Dynamic;
            actorInit.CastShadow = role.RoleData.RoleTemplate.CastShadow;
            actorInit.EnableHitProxyInGame = true;
            role.Initialize(actorInit);
            role.StateNotify2Remote = false;
            role.mIsLeaveMapByDistance = false;

            var visual = new CCore.Component.RoleActorVisual();
            var visualInit = new CCore.Component.RoleActorVisualInit();
            visualInit.MeshTemplateIds = role.RoleTemplate.DefaultMeshs;
            visualInit.CanHitProxy = false;
            visualInit.RimStart = 0.5f;
            visualInit.RimEnd = 1f;
            visualInit.RimMultiply = 1f;
            visualInit.IsRimBloom = 0;
            visual.Initialize(visualInit, role);
            role.Visual = visual;
            role.RoleData.AIGuid = pd.RoleTemplate.AIGuid;

            role.mPlacement = new CCore.World.Role.RolePlacement(role);
            role.mGravity = new IGravityComp(role.RoleTemplate.HalfHeight * 3f);
            pd.OriPosition += new Vector3(0f, 0.8f, 0f);
            role.Placement.SetLocation(pd.OriPosition);
            role.Placement.SetScale(new Vector3(pd.Template.Scale));
            Quaternion rotation = Quaternion.RotationYawPitchRoll(pd.Direction, 0f, 0f);
            role.mPlacement.SetRotation(ref rotation, false);
            role.mPlacement.SetRotationY(3.14f, role.RoleTemplate.MeshFixAngle);

            IShapeCylinder shape = new IShapeCylinder();
            shape.HalfHeight = pd.RoleTemplate.HalfHeight;
            shape.Radius = pd.RoleTemplate.Radius;
            role.mShape = shape;

            if (!CCore.Client.MainWorldInstance.AddActor(role))
                return null;

            CCore.World.Role.RoleManager.Instance.MapRoleId(role, singleId);
            role.RoleData.LiveTime = float.MaxValue;
            role.InitRelationship();
            if ((role.RoleData.PlayerData.SpecialState & (int)ActorSpecialState.Stealing) != 0)
            {
                role.EnterStealthMode();
            }

            var matchInfo = Client.Stage.HallStage.Instance.MatchInfo;
            if (matchInfo != null && pd.HallPos >= 1 && matchInfo.Length >= pd.HallPos)
            {
                Client.Stage.MatchingRoleInfo info = matchInfo[pd.HallPos - 1];
                if (info != null)
                {
                    role.AccountName = info.InfoData.Accountinfo.NickName;
                    info.Role = role;
                }
            }
            return role;
        }

        [CSUtility.AISystem.Attribute.AllowMember("角色.CreateMonster", CSUtility.Helper.enCSType.Client, "创建怪物", 0)]
        [CSUtility.Event.Attribute.AllowMember("角色.CreateMonster", CSUtility.Helper.enCSType.Client, "创建怪物", 0)]
        public static RoleActor CreateMonster(uint singleId, GameData.Role.MonsterData monsterData)
        {
            if (monsterData.Template == null)
                return null;

            RoleActor role = new RoleActor();
            role.InitRoleActor(monsterData);

            CCore.World.ActorInit actorInit = new CCore.World.ActorInit();
            actorInit.GameType = 3;
            actorInit.SceneFlag = enActorSceneFlag.Dynamic;
            actorInit.CastShadow = monsterData.Template.CastShadow;
            actorInit.EnableHitProxyInGame = true;
            role.Initialize(actorInit);

            var visual = new CCore.Component.RoleActorVisual();
            var visualInit = new CCore.Component.RoleActorVisualInit();
            visualInit.MeshTemplateIds = role.RoleTemplate.DefaultMeshs;
            visualInit.CanHitProxy = true;
            visual.Initialize(visualInit, role);
            visual.StartFadeIn(MeshFadeType.FadeIn);
            role.Visual = visual;
            role.RoleData.AIGuid = monsterData.AIGuid;
            role.StateNotify2Remote = false;

            role.mPlacement = new CCore.World.Role.RolePlacement(role);
            role.MoveSpeed = monsterData.RoleMoveSpeed;
            role.mGravity = new IGravityComp(role.RoleTemplate.HalfHeight * 3f);
            role.RoleData.GalcuGravity = role.RoleTemplate.CalculateGravity;

            IShapeCylinder shape = new IShapeCylinder();
            shape.HalfHeight = monsterData.Template.HalfHeight;
            shape.Radius = monsterData.Template.Radius;
            role.mShape = shape;

            var placement = role.Placement as CCore.World.Role.RolePlacement;
            if (!CCore.Client.MainWorldInstance.AddActor(role))
                return null;

            if (singleId != 0)
            {
                CCore.World.Role.RoleManager.Instance.MapRoleId(role, singleId);
            }

            Vector3 pos = monsterData.OriPosition;
            pos.Y = role.GetAltitude(pos.X, pos.Z);
            placement.SetLocation(ref pos);
            role.Placement.SetRotationY(monsterData.Direction, monsterData.Template.MeshFixAngle);
            Vector3 scale = new Vector3(monsterData.Template.Scale);
            role.Placement.SetScale(ref scale);
            // Born rotation is used only when the template does not rotate.
            placement.mIsUseBornRotate = !role.RoleTemplate.IsRotate;
            role.RoleData.LiveTime = float.MaxValue;
            role.InitRelationship();

            if ((int)role.RoleTemplate.MonsterType >= 1 && (int)role.RoleTemplate.MonsterType <= 5)
            {
                role.InitAttackRadiusDecal();
            }
            return role;
        }

        [CSUtility.AISystem.Attribute.AllowMember("角色.DropItem", CSUtility.Helper.enCSType.Client, "CreateDropItem", 0)]
        [CSUtility.Event.Attribute.AllowMember("角色.DropItem", CSUtility.Helper.enCSType.Client, "CreateDropItem", 0)]
        public static RoleActor CreateDropItem(uint singleId, GameData.Role.DropItemData dropData)
        {
            if (singleId == 0)
                return null;
            if (dropData.Template == null)
                return null;

            RoleActor role = new RoleActor();
            role.InitRoleActor(dropData);

            CCore.World.ActorInit actorInit = new CCore.World.ActorInit();
            actorInit.GameType = 12;
            actorInit.SceneFlag = enActorSceneFlag.Dynamic;
            actorInit.CastShadow = dropData.Template.CastShadow;
            actorInit.EnableHitProxyInGame = true;
            role.Initialize(actorInit);
            role.RoleData.GalcuGravity = role.RoleTemplate.CalculateGravity;

            var visual = new CCore.Component.RoleActorVisual();
            var visualInit = new CCore.Component.RoleActorVisualInit();
            role.StateNotify2Remote = false;
            visualInit.MeshTemplateIds = role.RoleTemplate.DefaultMeshs;
            visualInit.CanHitProxy = true;
            visual.Initialize(visualInit, role);
            visual.StartFadeIn(MeshFadeType.FadeIn);
            role.Visual = visual;
            role.RoleData.AIGuid = dropData.AIGuid;

            var placement = new CCore.World.Role.RolePlacement(role);
            role.mPlacement = placement;

            IShapeCylinder shape = new IShapeCylinder();
            shape.HalfHeight = dropData.Template.HalfHeight;
            shape.Radius = dropData.Template.Radius;
            role.mShape = shape;

            CCore.Client.MainWorldInstance.AddActor(role);
            CCore.World.Role.RoleManager.Instance.MapRoleId(role, singleId);

            Vector3 pos = dropData.Position;
            pos.Y = role.GetAltitude(pos.X, pos.Z);
            placement.SetLocation(ref pos);
            role.Placement.SetRotationY(dropData.Direction, dropData.Template.MeshFixAngle);
            Vector3 scale = new Vector3(dropData.Template.Scale);
            role.Placement.SetScale(ref scale);
            placement.mIsUseBornRotate = !role.RoleTemplate.IsRotate;
            role.RoleData.LiveTime = float.MaxValue;
            role.SetCurrentState(role.AIStates.DefaultState);
            role.InitRelationship();
            return role;
        }

        /// <summary>
        /// Time each step of summon creation separately.
        /// </summary>
        private static CSUtility.Performance.PerfCounter mInitializeTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor_CreateSummon.Initialize", true);
        private static CSUtility.Performance.PerfCounter mRoleInitializeTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor_CreateSummon.RoleInitialize", true);
        private static CSUtility.Performance.PerfCounter mNewRoleActorVisualTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor_CreateSummon.NewRoleActorVisual", true);
        private static CSUtility.Performance.PerfCounter mNewRoleActorVisualInitTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor_CreateSummon.NewRoleActorVisualInit", true);
        private static CSUtility.Performance.PerfCounter mRoleVisualInitializeTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor_CreateSummon.RoleVisualInitialize", true);
        private static CSUtility.Performance.PerfCounter mSetHitProxyAllTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("RoleActor_CreateSummon.SetHitProxyAll", true);

        /// <summary>
        /// Builds a server summon with no gravity. A missing template makes it assign the same
        /// TemplateId again and retry, returning null if still missing. DeathTime seconds become
        /// milliseconds, so 1.5 gives 1500. Position.Y is added to the ground height, so 0.5 on
        /// ground at 3 gives 3.5. LiveTime comes from the skill template.
        /// </summary>
        public static RoleActor CreateSummon(uint singleId, CSUtility.Data.SummonDataBase summonData)
        {
            RoleActor role = new RoleActor();
            role.InitRoleActor(summonData);

            CCore.World.ActorInit actorInit = new CCore.World.ActorInit();
            actorInit.GameType = 1;
            if (summonData.Template == null)
            {
                ushort templateId = summonData.TemplateId;
                summonData.TemplateId = templateId;
                if (summonData.Template == null)
                    return null;
            }
            actorInit.CastShadow = (summonData.Template as GameData.Role.RoleTemplate).CastShadow;
            actorInit.SceneFlag = enActorSceneFlag.Dynamic;
            actorInit.VisibleCheck = false;

            mInitializeTimer.Begin();
            mRoleInitializeTimer.Begin();
            role.Initialize(actorInit);
            mRoleInitializeTimer.End();

            mNewRoleActorVisualTimer.Begin();
            var visual = new CCore.Component.RoleActorVisual();
            mNewRoleActorVisualTimer.End();

            mNewRoleActorVisualInitTimer.Begin();
            var visualInit = new CCore.Component.RoleActorVisualInit();
            mNewRoleActorVisualInitTimer.End();

            visualInit.MeshTemplateIds.AddRange(summonData.Template.DefaultMeshs);
            visualInit.CanHitProxy = true;

            mRoleVisualInitializeTimer.Begin();
            visual.Initialize(visualInit, role);
            mRoleVisualInitializeTimer.End();

            mSetHitProxyAllTimer.Begin();
            role.StateNotify2Remote = false;
            visual.SetHitProxyAll(CCore.Graphics.HitProxyMap.Instance.GenHitProxy(role.Id));
            mSetHitProxyAllTimer.End();
            mInitializeTimer.End();

            role.Visual = visual;
            role.mGravity = null;
            role.mForceLeaveMapTime = (long)(summonData.SkillData.Template.DeathTime * 1000f);
            role.mPlacement = new CCore.World.Role.RolePlacement(role);

            Vector3 pos = summonData.Position;
            pos.Y += role.GetAltitude(pos.X, pos.Z);
            Vector3 scale = new Vector3(role.RoleData.RoleTemplate.Scale);
            role.Placement.SetScale(ref scale);
            role.Placement.SetLocation(ref pos);

            role.RoleData.AIGuid = summonData.AIGuid;
            role.RoleData.BornTime = CCore.Engine.Instance.GetFrameMillisecond();
            CCore.Client.MainWorldInstance.AddActor(role);
            CCore.World.Role.RoleManager.Instance.MapRoleId(role, singleId);
            role.InitRelationship();
            role.RoleData.LiveTime = role.RoleData.SummonData.SkillData.Template.LiveTime;
            role.Placement.SetRotationY(role.RoleData.SummonData.OiDirection.Z, role.RoleData.SummonData.OiDirection.X, role.RoleTemplate.MeshFixAngle, true);
            return role;
        }

        [CSUtility.AISystem.Attribute.AllowMember("角色.Summon", CSUtility.Helper.enCSType.Client, "CreateSummon", 0)]
        [CSUtility.Event.Attribute.AllowMember("角色.Summon", CSUtility.Helper.enCSType.Client, "CreateSummon", 0)]
        public static RoleActor CreateClientSummon(GameData.Role.SummonData summonData)
        {
            RoleActor role = new RoleActor();
            role.InitRoleActor(summonData);

            CCore.World.ActorInit actorInit = new CCore.World.ActorInit();
            actorInit.GameType = (ushort)summonData.SkillData.Template.GameType;
            if (summonData.Template == null)
                return null;

            actorInit.CastShadow = (summonData.Template as GameData.Role.RoleTemplate).CastShadow;
            actorInit.SceneFlag = enActorSceneFlag.Dynamic;
            actorInit.VisibleCheck = false;
            role.Initialize(actorInit);
            role.ClientRole = true;

            var visual = new CCore.Component.RoleActorVisual();
            var visualInit = new CCore.Component.RoleActorVisualInit();
            visualInit.MeshTemplateIds.AddRange(summonData.Template.DefaultMeshs);
            visualInit.CanHitProxy = true;
            role.StateNotify2Remote = false;
            visual.Initialize(visualInit, role);
            visual.SetHitProxyAll(CCore.Graphics.HitProxyMap.Instance.GenHitProxy(role.Id));
            role.Visual = visual;

            role.mGravity = null;
            role.mForceLeaveMapTime = (long)(summonData.SkillData.Template.DeathTime * 1000f);
            role.RoleData.AIGuid = summonData.AIGuid;
            role.RoleData.BornTime = CCore.Engine.Instance.GetFrameMillisecond();
            role.RoleData.LiveTime = summonData.LiveTime;
            role.InitRelationship();
            role.mPlacement = new CCore.World.Role.RolePlacement(role);

            Vector3 pos = summonData.Position;
            pos.Y += role.GetAltitude(pos.X, pos.Z);
            Vector3 scale = new Vector3(role.RoleData.RoleTemplate.Scale);
            role.Placement.SetScale(ref scale);
            role.Placement.SetLocation(ref pos);
            role.Placement.SetRotationY(role.RoleData.SummonData.OiDirection.Z, role.RoleData.SummonData.OiDirection.X, role.RoleTemplate.MeshFixAngle, true);

            var walkState = role.AIStates.GetState("Walk") as Client.GameState.Walk;
            if (walkState != null)
            {
                Vector3 targetPos = summonData.OiDirection * summonData.LiveTime + pos;
                walkState.WalkParameter.MoveSpeed = summonData.SkillData.Template.ThrowRoleSpeed;
                walkState.WalkParameter.TargetPosition = targetPos;
                walkState.WalkParameter.FinalPosition = targetPos;
                role.CurrentState.ToState("Walk", walkState.WalkParameter);
            }

            CCore.Client.MainWorldInstance.AddActor(role);
            return role;
        }

        [CSUtility.AISystem.Attribute.AllowMember("角色.CreateTestMonster", CSUtility.Helper.enCSType.All, "CreateTestMonster", 0)]
        [CSUtility.Event.Attribute.AllowMember("角色.CreateTestMonster", CSUtility.Helper.enCSType.All, "CreateTestMonster", 0)]
        public static RoleActor CreateTestMonster(Vector3 pos, ushort id)
        {
            var monsterData = new GameData.Role.MonsterData();
            monsterData.TemplateId = id;
            monsterData.OriPosition = pos;
            monsterData.Position = pos;

            var template = monsterData.Template as GameData.Role.RoleTemplate;
            if (template == null)
                return null;

            monsterData.AIGuid = monsterData.Template.AIGuid;
            monsterData.RoleMoveSpeed = template.MoveSpeed;
            monsterData.MonsterFaction = template.FactionId;
            return CreateMonster(0, monsterData);
        }

        /// <summary>
        /// Creates a mesh actor with a fixed mesh template, trigger processing on, a fade-in, a
        /// fixed world position and 0.4 scale, and adds it to the main world.
        /// </summary>
        public static CCore.World.Actor CreateBall()
        {
            var ball = new CCore.World.MeshActor();
            var ballInit = new CCore.World.MeshActorInit();
            ballInit.CastShadow = true;
            ballInit.ProcessTriggerEnable = true;
            ball.Initialize(ballInit);

            var mesh = new CCore.Mesh.Mesh();
            var meshInit = new MeshInit();
            meshInit.MeshTemplateID = Guid.Parse("ef6000a0-21b1-492a-ae38-44905e540637");
            meshInit.CanHitProxy = true;
            mesh.Initialize(meshInit, ball);
            mesh.StartFadeIn(MeshFadeType.FadeIn);
            ball.Visual = mesh;
            ball.SetPlacement(new StandardPlacement(ball));

            Vector3 pos = new Vector3(35.649f, 8f, 68.818f);
            ball.Placement.SetLocation(ref pos);
            Vector3 scale = new Vector3(0.4f);
            ball.Placement.SetScale(ref scale);
            CCore.Client.MainWorldInstance.AddActor(ball);
            return ball;
        }

        private static List<CCore.World.Actor> balls = new List<CCore.World.Actor>();
        #endregion
    }
}
