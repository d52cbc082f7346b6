/*
 * Script hook for a ScenePoint, which its Description ties to initialisation; it returns nothing.
 */
using CSUtility.Editor;
using CSUtility.Support.Fiber;
using System.ComponentModel;

namespace CSUtility.Map
{
    [Description("初始化时调用脚本")]
    [DelegateMethodEditor_AllowedDelegate("场景点")]
    public delegate void FOnInit(ScenePoint scenePoint, EventContext context);
}
