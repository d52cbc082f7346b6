/*
 * Holds per-state settings. IsPrimaryState defaults to true; by its attribute text, a primary
 * state cannot be interrupted before the hit frame, while a secondary state can be interrupted at
 * any time. ActionPlayRate defaults to 1.
 */
using System;
using Helper = CSUtility.Helper;

namespace CSUtility.AISystem
{
    public class StateParameter : RPC.IAutoSaveAndLoad
    {
        [Attribute.AllowMember("状态参数.是否为主要状态", Helper.enCSType.Common, "主要状态：在动作播放到“打击帧”之前，不允许打断\r\n次要状态：任何时刻都可以打断该动作。（或特效帧结束后打断该动作）")]
        [CSUtility.Event.Attribute.AllowMember("状态参数.是否为主要状态", Helper.enCSType.Common, "主要状态：在动作播放到“打击帧”之前，不允许打断\r\n次要状态：任何时刻都可以打断该动作。（或特效帧结束后打断该动作）")]
        public bool IsPrimaryState
        {
            get => mIsPrimaryState;
            set => mIsPrimaryState = value;
        }

        bool mIsPrimaryState = true;
        float mActionPlayRate = 1f;
        public float ActionPlayRate
        {
            get => mActionPlayRate;
            set => mActionPlayRate = value;
        }
    }
}
