/*
 * The saved settings every actor is built from: name, kind (GameType), how the scene keeps it
 * (SceneFlag), its flags, which sides load it, and whether it sets off triggers.
 */
using System;
using CSUtility.Support;

namespace CSUtility.Component
{
    public class ActorInitBase : XndSaveLoadProxy
    {
        [Flags]
        public enum EActorFlag : UInt64
        {
            None = 0,
            SaveWithClient = 1 << 0,
            SaveWithServer = 1 << 1,
            ForEditor = 1 << 2,
            LightMap = 1 << 3,
            ProcessTrigger = 1 << 4,
            Show = 1 << 5,
            WithOutSceneManager = 1 << 6,
            ActorFlag_Effect = 1 << 7,
        }

        public const UInt16 THE_TYPE_Player = (UInt16)EActorGameType.Player;
        public const UInt16 THE_TYPE_Npc = (UInt16)EActorGameType.Npc;

        [AutoSaveLoad]
        public string ActorName { get; set; } = "";
        [AutoSaveLoad]
        public UInt16 GameType { get; set; }
        [AutoSaveLoad]
        public enActorSceneFlag SceneFlag { get; set; } = enActorSceneFlag.Static;
        [AutoSaveLoad]
        public EActorFlag ActorFlag { get; set; }
        [AutoSaveLoad]
        public bool ForClient { get; set; } = true;
        [AutoSaveLoad]
        public bool ForServer { get; set; } = true;
        [AutoSaveLoad]
        public bool ProcessTriggerEnable { get; set; }
    }
}
