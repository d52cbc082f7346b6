/*
 * A trigger's scripted data as the editor saved it: its id and the callbacks (GUIDs of
 * EventCallBack classes) run when it is created, when actors enter and leave, and by the timers
 * AddProcessDataLogicTimer starts.
 */
using System;
using CSUtility.Helper;
using CSUtility.Support;

namespace CSUtility.Map.Trigger
{
    public class TriggerData : Copyable
    {
        [DataValue("Id")]
        public Guid Id { get; set; }
        [DataValue("OnCreate")]
        public Guid OnCreate { get; set; }
        [DataValue("OnEnter")]
        public Guid OnEnter { get; set; }
        [DataValue("OnLeave")]
        public Guid OnLeave { get; set; }
        [DataValue("OnProcessDataTimer")]
        public Guid OnProcessDataTimer { get; set; }

        /// <summary>
        /// Starts a logic timer for processData that runs OnProcessDataTimer (FProcessDataOnTimer)
        /// every interval until it returns false; one timer per name and process data.
        /// </summary>
        public void AddProcessDataLogicTimer(string name, long interval, TriggerProcessData processData)
        {
            var cb = EventCallBackManager.Instance.GetCallee(typeof(FProcessDataOnTimer), OnProcessDataTimer);
            if (cb == null || processData == null)
                return;
            LogicTimerManager.Instance.AddLogicTimer(GetProcessDataTimerName(name, processData), interval, (timerName, context) =>
            {
                bool goOn = false;
                cb.TryInvokeDelegate((cal, ctx) =>
                {
                    var onTimer = cal as FProcessDataOnTimer;
                    goOn = onTimer != null && onTimer(name, processData, this, ctx);
                });
                return goOn;
            });
        }

        public string GetProcessDataTimerName(string name, TriggerProcessData processData)
        {
            return Id + "_" + processData.Id + "_" + name;
        }
    }
}
