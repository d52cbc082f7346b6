/*
 * Scene-point script that its Description says runs repeatedly; it gets the point, a long duration
 * and a context.
 */
using CSUtility.Editor;
using CSUtility.Support.Fiber;
using System.ComponentModel;

namespace CSUtility.Map
{
    [Description("运行时不断调用此脚本")]
    [DelegateMethodEditor_AllowedDelegate("场景点")]
    public delegate bool FOnTick(ScenePoint scenePoint, long duration, EventContext context);
}
