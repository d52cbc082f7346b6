/*
 * Chooses the trigger process data for a process type byte: player and building types each get a
 * new TriggerProcessData_Common on every call, and any other type gets null.
 */
using CSUtility.Map.Trigger;

namespace Client.Trigger
{
    public class TriggerProcessDataFactory : CSUtility.Map.Trigger.TriggerProcessDataFactory
    {
        public override TriggerProcessData CreateTriggerProcessData(byte processType)
        {
            if (processType == (byte)EProcessType.ProcessType_Player || 
                processType == (byte)EProcessType.ProcessType_Building)
            {
                return new TriggerProcessData_Common();
            }
            return null;
        }
    }
}
