/*
 * Maps a trigger process type byte to a new process data object, and type 0 is the only one that
 * is recognized.
 */
using CSUtility.Map.Trigger;

namespace GameData.InitFactory
{
    public class TriggerProcessDataFactory : CSUtility.Map.Trigger.TriggerProcessDataFactory
    {
        public override TriggerProcessData CreateTriggerProcessData(byte processType)
        {
            switch (processType)
            {
                case 0:
                    return new TriggerProcessData_Common();
                // Any other process type yields null, so a caller has to handle a null result.
                default:
                    return null;
            }
        }
    }
}
