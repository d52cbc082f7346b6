/*
 * Role enums for magic state, kill display, hero class and hero positioning; the hero enums carry
 * Description texts, with empty ones on None.
 */
using CSUtility.AISystem.Attribute;
using CSUtility.Event.Attribute;
using System;
using System.ComponentModel;
namespace GameData.Role
{
    public enum EMagicState
    {
        DisPour,
        CanPour,
        Poured,
        Fire
    }
    /// <summary>
    /// Both AllowEnum attributes register EKillType under the same name as Server type. The byte
    /// base keeps each value to one byte.
    /// </summary>
    [CSUtility.AISystem.Attribute.AllowEnum("GameData.战斗信息类型", CSUtility.Helper.enCSType.Server, "战斗信息类型", (byte)0), CSUtility.Event.Attribute.AllowEnum("GameData.战斗信息类型", CSUtility.Helper.enCSType.Server, "战斗信息类型", (byte)0)]
    public enum EKillType : byte
    {
        E_NormalKiller,
        E_KillerShow,
        E_NullShow
    }
    public enum HeroType
    {
        [Description("")]
        None,
        [Description("坦克")]
        Tank,
        [Description("射手")]
        Shooter,
        [Description("法师")]
        Master
    }
    public enum HeroPositioningType
    {
        [Description("")]
        None,
        [Description("收割")]
        Reap,
        [Description("团战")]
        Melee,
        [Description("辅助")]
        Assist
    }
}
