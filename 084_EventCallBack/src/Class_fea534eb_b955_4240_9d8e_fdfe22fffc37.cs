/*
 * Holds a stage-leave callback in a static delegate, plus two static boolean switches. Because the
 * class is partial, its other parts share these fields. The delegate is bound when the type is
 * first initialized.
 */
using CCore;
using CCore.Pattern;
using CCore.Unity;
using CCore.Event;
using CCore.Data;
using CCore.Asset;
using CCore.Game.Event;
using CCore.Game.Stage;
using CCore.Game.World;

using CoreT.RDLogic;
using Native;

using Source.Game.Effect;
using Source.Game.GameLogic.GameCore.Goods;
using Source.Game.GameLogic.GameCore.Help;
using Source.Game.GameLogic.GameCore.Init;
using Source.Game.GameLogic.GameCore.Item;
using Source.Game.GameLogic.GameCore.NetReceiveData;
using Source.Game.GameLogic.GameCore.Npc;
using Source.Game.GameLogic.GameCore.Player;
using Source.Game.GameLogic.GameCore.Role;
using Source.Game.GameLogic.GameCore.Skill;
using Source.Game.GameLogic.GameCore.Stage;
using Source.Game.GameLogic.GameCore.Table;
using Source.Game.GameLogic.GameCore.Track;
using Source.Game.GameLogic.GameCore.UI;
using Source.Game.GameLogic.GameCore.Warcraft;
using Source.Game.GameLogic.GameCore.Warcraft.EffectElement;
using Source.Game.GameLogic.GameCore.Warcraft.SkillTurn;
using Source.Game.GameLogic.Game.UI;
using Source.Game.GameLogic.LocalLogic.ClientTurn;
using Source.Game.GameLogic.LocalLogic.GuideWeakLogic;
using Source.Game.GameLogic.LocalLogic.LogicEntity;
using Source.Game.GameLogic.LogicTurn.SocketSerivce;
using Source.Game.GameLogic.LogicTurn.Turn;
using Source.Game.GameLogic.Message.RequestMessage;
using Source.Game.Module.CoreModule.ClientAb;
using Source.Game.Module.CoreModule.ClientModule;
using Source.Game.Module.HomeModule;
using Source.Game.Module.HomeModule.HomeFurnitureBuild;
using Source.Game.Module.ModuleSys;
using Source.Game.UI.Logic.UIWGMessageMenu;
using Source.Game.UI.Tooltip;
using Source.Game.UI.UIPackage.UIActorTranscriptPackage;

using UIDefine;


namespace EventCallBack
{
    public partial class Class_fea534eb_b955_4240_9d8e_fdfe22fffc37
    {
		/// <summary>
		/// Binds Invoke, a method of this same partial class, to the FStageLeaveCB delegate type,
		/// so its signature must match that delegate. Being public, static and not readonly, the
		/// handler can be replaced or cleared by any code.
		/// </summary>
		public static CCore.Game.StageCallBack.FStageLeaveCB EventCall = Invoke;
		
		/// <summary>
		/// Starts false. As a mutable public static, it is one shared value seen by every caller in
		/// the process.
		/// </summary>
		public static bool BreakEnable_91c395e9_2723_49ca_933d_3784e4d5d2ec = false;
		
		/// <summary>
		/// A second shared switch that is off by default. It is a separate static field, so
		/// changing one never affects the other.
		/// </summary>
		public static bool BreakEnable_0aeb0651_c6b3_4366_8ea1_1dcae7f17df3 = false;
    }
}
