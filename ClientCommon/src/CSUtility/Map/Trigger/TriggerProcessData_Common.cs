/*
 * A trigger process data type that always reports the Common code (0) as its ProcessType and gets
 * a new random Guid as its Id when built.
 */
using System;
using CSUtility.Support;
using CSUtility.Map.Role;

namespace CSUtility.Map.Trigger
{
    public class TriggerProcessData_Common : TriggerProcessData
    {
        /// <summary>
        /// 唯一ID
        /// </summary>
        public override Guid Id { get; protected set; } = Guid.NewGuid();
        /// <summary>
        /// 逻辑类型
        /// </summary>
        public override byte ProcessType { get => (byte)TriggerProcessDataFactory.enTriggerProcessType.Common; }
    }
}
