/*
 * The battle stage: the map, the chief player and the battle UI. Entering shows the battle UI
 * (offline, from LoginStage, it first makes a chief player of mRole); its Tick drives the main UI,
 * the mini map and the kill announcements; leaving hides them. BackRoleSelect and
 * BattleEndReturnHall take the player back to the hall.
 */
using System;
using System.Collections.Generic;
using CCore.Game;
using CSUtility.Data;
using CSUtility.Event.Attribute;
using Logic.Skill;

namespace Client.Stage
{
    [AllowClass("Stage.MainStage", CSUtility.Helper.enCSType.Client, "MainStage", AllowClass.enClassType.Singleton)]
    public class MainStage : IStage
    {
        public static MainStage Instance
        {
            get { return CCore.Support.ReflectionManager.Instance.GetClassObject<MainStage>(""); }
        }

        [AllowMember("Stage.MainStage.StageCallBack", CSUtility.Helper.enCSType.Client, "StageCallBack")]
        public StageCallBack CallBack { get; } = new StageCallBack();

        public bool CanLeave
        {
            get { return true; }
        }

        public Role.RoleActor ClientChiefRole { get; set; }
        /// <summary>
        /// The hero template of an offline game (LoginStage.OnStartGame).
        /// </summary>
        public RoleTemplateBase mRole;
        /// <summary>
        /// The players of the hall while the map loads; HallStage copies their ready state in.
        /// </summary>
        public List<MacthingInfo> mLoadingMatchInfo = new List<MacthingInfo>();
        public Guid Mapsourceid { get; set; }
        /// <summary>
        /// The navigation id of the loaded map.
        /// </summary>
        public uint CurMapId { get; set; }
        public bool IsLoading { get; set; }

        Logic.Player.RoleCommonTemplate mRoleComTemplate;
        public Logic.Player.RoleCommonTemplate RoleComTemplate
        {
            get
            {
                if (mRoleComTemplate == null)
                    mRoleComTemplate = Logic.Player.RoleCommonTemplate.GetItemTemp((ushort)0);
                return mRoleComTemplate;
            }
        }

        /// <summary>
        /// Loads the map into the main world (the world is emptied first): its WorldInit from the
        /// map's config.map, the scene graph that names, then the scene; a map without them is an
        /// empty world.
        /// </summary>
        public void LoadMap(Guid mapSourceId)
        {
            Mapsourceid = mapSourceId;
            var world = CCore.Client.MainWorldInstance;
            world.Cleanup();
            var path = CSUtility.Map.MapManager.Instance.GetMapPath(mapSourceId);
            var worldInit = CCore.World.WorldInitFactory.Instance.CreateWorldInit(0);
            worldInit.Load(path);
            world.Initialize(worldInit);
            world.Initialize(path, "");
            if (!string.IsNullOrEmpty(path))
                world.LoadWorld(path, "");
        }

        public void Enter(CCore.Game.Game game)
        {
            if (ClientChiefRole == null && mRole != null)
            {
                LoadMap(AppConfig.Instance.DefaultMapId);
                var pd = new GameData.Role.PlayerData();
                pd.TemplateId = mRole.Id;
                pd.InitSkills();
                ClientChiefRole = Role.RoleActor.CreateChiefPlayer(0, pd);
            }
            IsLoading = false;
            CallBack.Enter(game, this);
            UI.MainUIManager.Instance.InitMainUI();
            UI.MainUIManager.Instance.ShowMainUI();
        }

        public void Leave(CCore.Game.Game game)
        {
            CallBack.Leave(game, this);
            UI.MainUIManager.Instance.CloseForm();
            UI.MiniMapManagerUI.Instance.ClearAllRoleForm();
            UI.FightingShow.Instance.Reset();
        }

        public void Tick(CCore.Game.Game game)
        {
            var elapsed = CCore.Engine.Instance.GetElapsedMillisecond();
            UI.MainUIManager.Instance.MainUIManagerTick(elapsed);
            UI.MiniMapManagerUI.Instance.Tick(elapsed);
            UI.FightingShow.Instance.TickEffect(elapsed);
            Title.HitShowManager.Instance.Tick(elapsed);
            Role.ClientChiefRoleActorController.Instance.Tick();
            TickShake(elapsed);
        }

        public CCore.MsgProc.FBehaviorProcess FindBehavior(CCore.MsgProc.BehaviorParameter bhInit)
        {
            return null;
        }

        #region 技能
        /// <summary>
        /// A skill fires only for a living chief player and once its cooldown has run out.
        /// </summary>
        public bool CanFire(SkillData skill)
        {
            if (skill == null || ClientChiefRole == null || ClientChiefRole.CurrentState == null)
                return false;
            if (ClientChiefRole.CurrentState.StateName == "Death")
                return false;
            return skill.RemainCD <= 0;
        }

        /// <summary>
        /// Starts the cooldown of the skill just fired.
        /// </summary>
        public void AfterFire(SkillData skill)
        {
            skill.SkillFireTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            var level = skill.GetSkillLevelTemp();
            if (level != null)
                skill.RemainCD = level.CD;
        }
        #endregion

        /// <summary>
        /// A stat of the chief player changed: the HP and MP bars, the skills, the HUD's K/D/A and the store's
        /// gold follow it.
        /// </summary>
        public void UpdateRoleValue(string name)
        {
            if (ClientChiefRole == null || ClientChiefRole.RoleData == null)
                return;
            var rd = ClientChiefRole.RoleData;
            switch (name)
            {
                case "RoleHP":
                case "RoleMaxHp":
                    UI.MainUIManager.Instance.HpPercent = (double)rd.RoleHP / (double)rd.RoleMaxHP;
                    break;
                case "RoleMP":
                case "MaxRoleMp":
                    UI.MainUIManager.Instance.MpPercent = (double)rd.RoleMP / (double)rd.RoleMaxMP;
                    break;
                case "RoleLevel":
                case "RoleSkillPoint":
                    UI.MainUIManager.Instance.UpdateRoleSkill();
                    break;
                case "KillCount":
                case "DeathsCount":
                case "AssistsCount":
                    var pd = rd.PlayerData as GameData.Role.PlayerData;
                    if (pd == null)
                        break;
                    UI.FightingShow.Instance.KillCount = pd.KillCount;
                    UI.FightingShow.Instance.DeathsCount = pd.DeathsCount;
                    UI.FightingShow.Instance.AssistsCount = pd.AssistsCount;
                    break;
                case "RoleGold":
                    Bag.store.Instance.Gold = rd.PlayerData.RoleGold;
                    break;
            }
        }

        /// <summary>
        /// Leaves the battle (the server has let the role go) for the hall.
        /// </summary>
        public void BackRoleSelect()
        {
            ClientChiefRole = null;
            mRole = null;
            CCore.Client.MainWorldInstance.Clear();
            Title.TitleShowManager.Instance.Clear();
            Game.Instance.SetCurrentStage(HallStage.Instance, true);
        }

        [AllowMember("Stage.MainStage.BattleEndReturnHall", CSUtility.Helper.enCSType.Client, "BattleEndReturnHall")]
        public static void BattleEndReturnHall(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter e, CSUtility.Support.Fiber.EventContext context)
        {
            Instance.BackRoleSelect();
            HallStage.Instance.LeaveMatchEnterHallSelect();
        }

        /// <summary>
        /// The be-attack sound of a socket effect, at the actor. The engine has no audio player, so
        /// the sound is written to the log.
        /// </summary>
        public static void SoundPlay(CSUtility.Component.ActorBase actor, SocketEffect socketEffect)
        {
            if (actor == null || socketEffect == null || socketEffect.BeAttackSoundId == 0)
                return;
            CCore.Log.FileLog.WriteLine("SoundPlay " + socketEffect.BeAttackSoundId, true);
        }

        #region VR震动
        CCore.VirtualReality.VrDevice mShakeDevice;
        long mShakeRemain;
        uint mShakeDuration;

        /// <summary>
        /// Vibrates the controller holding actor (the first connected one when none holds it) for
        /// shakeTime ms, with pulses of shakeDuration microseconds.
        /// </summary>
        public void ShakeVrController(CCore.World.MeshActor actor, int shakeTime, int shakeDuration)
        {
            mShakeDevice = null;
            for (int i = 0; i <= (int)CCore.VRDeviceIndex.Device15; i++)
            {
                var device = CCore.Engine.Instance.Client.Graphics.GetVRDevice((CCore.VRDeviceIndex)i);
                if (device == null || !device.connected)
                    continue;
                if (mShakeDevice == null || device.MeshActor == actor)
                    mShakeDevice = device;
            }
            mShakeRemain = shakeTime;
            mShakeDuration = (uint)Math.Max(0, shakeDuration);
        }

        void TickShake(long elapsed)
        {
            if (mShakeDevice == null || mShakeRemain <= 0)
                return;
            mShakeDevice.TriggerHapticPulse(mShakeDuration, Valve.VR.EVRButtonId.k_EButton_Axis0);
            mShakeRemain -= elapsed;
        }
        #endregion
    }
}
