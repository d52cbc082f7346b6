/*
 * Hero AI callback: gets the attacker, the attacked host, HeroAIData and a context, and returns an
 * int.
 */
namespace CSUtility.Data
{
    using CSUtility.AISystem;
    using CSUtility.Editor;
    using CSUtility.Support.Fiber;

    [DelegateMethodEditor_AllowedDelegate("ItemAi")]
    public delegate int FHeroAiCallBack(IStateHost attacker, IStateHost beattacker,
        HeroAIData skilldata, EventContext context);
}
