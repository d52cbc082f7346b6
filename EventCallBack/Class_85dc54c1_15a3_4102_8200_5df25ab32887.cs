/*
 * Keeps a per-actor integer in ParamManager under "swordvalue" plus the host id text and drives
 * timers and materials from it. Invoke cancels the actor's "showsword" timer, caps the value at
 * 700, rescales it by 500/700, plays a one-shot animation and starts a "hidesword" timer with
 * interval 10 that calls the private method. On each tick that method subtracts 10, then by the
 * value's sign either cancels the timer and stores the actor's Guid or sets a socket material, and
 * finally sets material 1 from value/350 or to 0. Every step follows the same fiber-debug report,
 * pause and read-back pattern.
 */
using System;

using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using CSUtility.Component;
using CSUtility.Performance;

using CCore;
using CCore.World;
using CCore.Light;

using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;

namespace EventCallBack
{
    /// <summary>
    /// 特殊动作 类
    /// </summary>
    unsafe public class Class_85dc54c1_15a3_4102_8200_5df25ab32887
    {
        /// <summary>
        /// Built once when the type initializes and bound to the static Invoke. The field is public
        /// and writable, so replacing it changes the handler for every caller that reads it
        /// afterwards.
        /// </summary>
        public static CCore.World.FOnSpecialAction EventCall = new CCore.World.FOnSpecialAction(Invoke);

        // 是否调试
        public static bool BreakEnable_37ee1ddc_f5f1_4281_a204_466e7bca9c1a = false;
        /// <summary>
        /// Some flags guard more than one step. The 37ee1ddc flag pauses at every host-id read in
        /// both methods, 1a54968e at every "swordvalue" join, and 20aa9bf4 at every read through
        /// readKey. Setting one of them can therefore pause several times in a single call.
        /// </summary>
        public static bool BreakEnable_28c8b40b_3de3_4fdd_b12c_32d0787f00d4 = false;
        public static bool BreakEnable_fa19c688_3bec_481d_b2ea_f248454ca0c3 = false;
        public static bool BreakEnable_1a54968e_a9b6_4594_acac_7dcce99e8569 = false;
        public static bool BreakEnable_8f66a559_1623_48d1_8685_47da30491b5c = false;
        public static bool BreakEnable_80a10317_d781_4b7c_b87f_9ca64341b217 = false;
        public static bool BreakEnable_84ccec54_16e1_4c0a_a56e_a05d380f8502 = false;
        public static bool BreakEnable_17c5da9a_b46a_4cf9_abb2_086195aaeeb5 = false;
        /// <summary>
        /// This flag and cb6b2d08 guard the two halves of the 500/700 rescale in Invoke. They are
        /// separate nodes, so a pause at either one can change only its own operands.
        /// </summary>
        public static bool BreakEnable_032b3573_0e95_4c29_a57f_b6050b978696 = false;
        public static bool BreakEnable_cb6b2d08_9ca0_4670_b13d_7593b0cd0ffa = false;
        public static bool BreakEnable_80e4be9a_46f9_4d6b_bc8c_a9d2b0b6ae4c = false;
        public static bool BreakEnable_efe32b86_5e87_4a97_bcb0_14246746c4ff = false;
        public static bool BreakEnable_0e9ceb3e_e8d8_4af7_a0c7_5225a0d65691 = false;
        public static bool BreakEnable_147d94ea_1ec0_415b_819f_501f8710e201 = false;
        public static bool BreakEnable_45ffd528_03af_49f8_a50e_5ed48e8ca97a = false;
        public static bool BreakEnable_2949cd00_133b_4602_a2d2_82db9c1d880e = false;
        public static bool BreakEnable_20aa9bf4_c0da_442f_80fc_4e9af3267431 = false;
        public static bool BreakEnable_5e96e2ff_45a3_4e14_ab7d_b9432b15fc7a = false;
        public static bool BreakEnable_d876e4d8_b935_4b8d_afff_c587bebd741a = false;
        public static bool BreakEnable_84f12353_30ec_4cc3_899f_c24927d4020c = false;
        public static bool BreakEnable_4f756d6e_f72a_44a2_8e1d_a1e098e9bc37 = false;
        public static bool BreakEnable_55bc66f8_aaba_4152_9fa4_c425da153b42 = false;
        public static bool BreakEnable_14995b98_a1e6_431c_af46_e95a88a4f746 = false;
        public static bool BreakEnable_8f13b67f_a8e1_4410_9909_f3f4e63c0253 = false;
        public static bool BreakEnable_5e5f15e9_8983_418a_9762_257c9729ec54 = false;
        public static bool BreakEnable_7c890177_c5e6_4d67_8937_79b9f357896a = false;
        public static bool BreakEnable_722919a2_9926_4f7d_b6ed_dd4bf864301a = false;
        public static bool BreakEnable_be53d2d4_b138_40c1_996c_f299b210f8f7 = false;
        /// <summary>
        /// Guards the step that registers the hide timer. A pause there can rename the timer or
        /// change its interval before AddLogicTimer is called.
        /// </summary>
        public static bool BreakEnable_aaabd09c_2107_4131_ae5e_ecdfcb286667 = false;

        #region C#实现
        /// <summary>
        /// Callback for the "hidesword" timer that Invoke registers. It rebuilds every key from
        /// host.Id and touches only ParamManager, the timer list and the host's materials. It
        /// returns true after a complete pass, and false when an id turns into null text or when an
        /// exception is caught and logged.
        /// </summary>
        private static bool Method_cb6c7b5220_652d_46a4_9a47_15cfdc02653f(string name, CCore.World.Actor host, EventContext context)
        {
            float hideRatioValue = 0;
            string hideValueName = "";
            Int32 hideMaterialIndex = 0;
            Int32 hideMeshPartIndex = 0;
            float zeroValue = 0;
            string zeroValueName = "";
            Int32 zeroMaterialIndex = 0;
            Int32 zeroMeshPartIndex = 0;
            // Declared as float, unlike divisor500, so the /350 steps divide float by float and
            // report both operands as Single.
            float divisor350 = 0;
            float hideParamValue = 0;
            float hideRatio = 0;
            float socketValue = 0;
            string socketValueName = "";
            Int32 socketMaterialIndex = 0;
            Int32 socketMeshPartIndex = 0;
            string socketName = "";
            System.Guid actorIdGuid = new System.Guid();
            string actorIdKey = "";
            string actorIdText = "";
            Object actorIdObject = null;
            string convertedId = "";
            string actorIdPrefix = "";
            string actorIdJoined = "";
            string hideTimerName = "";
            string hideTimerSuffix = "";
            string hideTimerPrefix = "";
            string hideTimerJoined = "";
            Int32 divisor500 = 0;
            float paramValueFloat = 0;
            string readKey = "";
            Int32 paramValue = 0;
            float ratio = 0;
            Int32 decreasedValue = 0;
            // Int64, so subtracting it from the Int32 current value is done in 64-bit arithmetic
            // before the result is narrowed back.
            Int64 decrement = 0;
            Int32 currentValue = 0;
            string currentKey = "";
            Int32 currentParam = 0;
            Int64 difference = 0;
            string storeKey = "";
            string keySuffix = "";
            Object hostIdObject = null;
            string hostIdText = "";
            string keyPrefix = "";
            string swordKey = "";
            // One try covers the whole tick. An exception in any step skips all later writes, logs
            // the error and falls through to the final return false.
            try
            {
                #region 武器数值减少
                // Each section re-sets this prefix because a paused debug edit may have left a
                // different string in keyPrefix.
                keyPrefix = "swordvalue";
                // Casts host to ActorBase and boxes its Id. A host of another type throws
                // InvalidCastException here, before anything is written.
                hostIdObject = ((CSUtility.Component.ActorBase)host).Id;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Debug pattern used at every step: the input is reported under the step's
                    // node id, with true marking it as an input. If that node's flag is set, Break
                    // pauses and GetDataValue then overwrites the local with the runner's value. A
                    // value of the wrong type makes the following cast throw.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob", hostIdObject, typeof(System.Object), true);
                    if (BreakEnable_37ee1ddc_f5f1_4281_a204_466e7bca9c1a)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"));
                        hostIdObject = RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob");
                    }
                }
                // World_EventContext.ToString turns the boxed id into the text used in the sword
                // and timer keys.
                hostIdText = CCore.World.World_EventContext.ToString(hostIdObject);
                if (hostIdText == null)
                {
                    // Nothing has been written yet at this point, so a null id text ends the tick
                    // with no side effects.
                    return false;
                }
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "返回值", hostIdText, typeof(System.String), false);
                }
                keySuffix = hostIdText;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The labels "左参" and "右参" report the left and right operands of the join.
                    // Both can be edited during a pause.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参", keyPrefix, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参", keySuffix, typeof(System.String), true);
                    if (BreakEnable_1a54968e_a9b6_4594_acac_7dcce99e8569)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"));
                        keyPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参");
                        keySuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参");
                    }
                }
                // The key is the prefix joined directly to the id text, so an id text T gives
                // "swordvalueT".
                swordKey = keyPrefix + keySuffix;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "结果", swordKey, typeof(System.String), false);
                }
                // storeKey keeps this key for the write at the end of the section, separate from
                // the read key taken below.
                storeKey = swordKey;
                // The operands are reset and reported a second time, but swordKey is not rebuilt
                // from them. An edit made at this pause does not change the key that is read.
                keyPrefix = "swordvalue";
                keySuffix = hostIdText;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参", keyPrefix, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参", keySuffix, typeof(System.String), true);
                    if (BreakEnable_1a54968e_a9b6_4594_acac_7dcce99e8569)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"));
                        keyPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参");
                        keySuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参");
                    }
                }
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "结果", swordKey, typeof(System.String), false);
                }
                // currentKey equals storeKey unless the key node's own pause changes it. In that
                // case the value is read from one key and written under another.
                currentKey = swordKey;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("147d94ea-1ec0-415b-819f-501f8710e201"), "key", currentKey, typeof(System.String), true);
                    if (BreakEnable_147d94ea_1ec0_415b_819f_501f8710e201)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("147d94ea-1ec0-415b-819f-501f8710e201"));
                        currentKey = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("147d94ea-1ec0-415b-819f-501f8710e201"), "key");
                    }
                }
                // Reads the current value for this actor, which is at most 500 after Invoke's
                // clamp and rescale unless something else has written it.
                currentParam = CSUtility.ParamManager.GetParam_Int32 (currentKey);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("147d94ea-1ec0-415b-819f-501f8710e201"), "返回值", currentParam, typeof(System.Int32), false);
                }
                currentValue = currentParam;
                // The fixed amount removed on every tick of the timer.
                decrement = 10;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("45ffd528-03af-49f8-a50e-5ed48e8ca97a"), "左参", currentValue, typeof(System.Int32), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("45ffd528-03af-49f8-a50e-5ed48e8ca97a"), "右参", decrement, typeof(System.Int64), true);
                    if (BreakEnable_45ffd528_03af_49f8_a50e_5ed48e8ca97a)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("45ffd528-03af-49f8-a50e-5ed48e8ca97a"));
                        currentValue = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("45ffd528-03af-49f8-a50e-5ed48e8ca97a"), "左参");
                        decrement = (System.Int64)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("45ffd528-03af-49f8-a50e-5ed48e8ca97a"), "右参");
                    }
                }
                // For example, 500 − 10 gives 490. The result is reported as Int64 before the
                // narrowing cast.
                difference = currentValue - decrement;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("45ffd528-03af-49f8-a50e-5ed48e8ca97a"), "结果", difference, typeof(System.Int64), false);
                }
                // Narrows the 64-bit difference back to Int32 so it can go to SetParam_Int32.
                decreasedValue = (System.Int32)difference;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("2949cd00-133b-4602-a2d2-82db9c1d880e"), "key", storeKey, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("2949cd00-133b-4602-a2d2-82db9c1d880e"), "value", decreasedValue, typeof(System.Int32), true);
                    if (BreakEnable_2949cd00_133b_4602_a2d2_82db9c1d880e)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("2949cd00-133b-4602-a2d2-82db9c1d880e"));
                        storeKey = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("2949cd00-133b-4602-a2d2-82db9c1d880e"), "key");
                        decreasedValue = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("2949cd00-133b-4602-a2d2-82db9c1d880e"), "value");
                    }
                }
                // The only write of the value in this method, so each tick lowers it by exactly 10
                // unless a paused edit changes it. Starting from 500, it reaches 0 after 50 ticks
                // and −10 on the 51st.
                CSUtility.ParamManager.SetParam_Int32(storeKey, decreasedValue);
                #endregion
                #region 判断武器数值是否耗尽（数值/500）
                // The check section repeats the join report, but readKey below takes the swordKey
                // built in the first section. These operands are only shown and edited, not used.
                keyPrefix = "swordvalue";
                keySuffix = hostIdText;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参", keyPrefix, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参", keySuffix, typeof(System.String), true);
                    if (BreakEnable_1a54968e_a9b6_4594_acac_7dcce99e8569)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"));
                        keyPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参");
                        keySuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参");
                    }
                }
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "结果", swordKey, typeof(System.String), false);
                }
                readKey = swordKey;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "key", readKey, typeof(System.String), true);
                    if (BreakEnable_20aa9bf4_c0da_442f_80fc_4e9af3267431)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"));
                        readKey = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "key");
                    }
                }
                // Re-reads the value just stored, so the check sees the result of this tick's
                // decrement.
                paramValue = CSUtility.ParamManager.GetParam_Int32 (readKey);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "返回值", paramValue, typeof(System.Int32), false);
                }
                // Implicit int-to-float conversion, so the division below is done in float.
                paramValueFloat = paramValue;
                divisor500 = 500;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"), "左参", (float)paramValueFloat, typeof(System.Single), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"), "右参", divisor500, typeof(System.Int32), true);
                    if (BreakEnable_5e96e2ff_45a3_4e14_ab7d_b9432b15fc7a)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"));
                        paramValueFloat = (System.Single)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"), "左参");
                        divisor500 = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"), "右参");
                    }
                }
                // Float divided by Int32 gives float. For example, 490 / 500 = 0.98 and −10 / 500
                // = −0.02.
                ratio = paramValueFloat / divisor500;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"), "结果", (float)ratio, typeof(System.Single), false);
                }
                // True only when the stored value is negative. A value of exactly 0 gives 0 / 500
                // = 0, which is not below 0, so it still takes the socket branch.
                bool isEmpty = ratio < 0;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The comparison node has no flag field. It only reports, with all three
                    // values marked false and none read back.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("02c6a279-bf5f-4284-820c-03a4322a1e87"), "左参", (float)ratio, typeof(System.Single), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("02c6a279-bf5f-4284-820c-03a4322a1e87"), "右参", (System.Single)0, typeof(System.Single), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("02c6a279-bf5f-4284-820c-03a4322a1e87"), "输出", isEmpty, typeof(System.Boolean), false);
                }
                bool condition = isEmpty;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // A pause at this condition node can force either branch regardless of the
                    // computed comparison.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("d876e4d8-b935-4b8d-afff-c587bebd741a"), "Condition_0", condition, typeof(System.Boolean), true);
                    if (BreakEnable_d876e4d8_b935_4b8d_afff_c587bebd741a)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("d876e4d8-b935-4b8d-afff-c587bebd741a"));
                        condition = (System.Boolean)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("d876e4d8-b935-4b8d-afff-c587bebd741a"), "Condition_0");
                    }
                }
                #endregion
                // The negative-value branch: stop the timer and record the actor id. Otherwise the
                // socket material is updated.
                if (condition)
                {
                    {
                        #region 取消隐藏武器定时器
                        // "hidesword" plus the id text is the same name Invoke builds for
                        // AddLogicTimer, so this removes the timer that is running this callback.
                        hideTimerPrefix = "hidesword";
                        hostIdObject = ((CSUtility.Component.ActorBase)host).Id;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob", hostIdObject, typeof(System.Object), true);
                            if (BreakEnable_37ee1ddc_f5f1_4281_a204_466e7bca9c1a)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"));
                                hostIdObject = RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob");
                            }
                        }
                        // The id is converted again here because a pause at the shared id node may
                        // have replaced hostIdObject.
                        hostIdText = CCore.World.World_EventContext.ToString(hostIdObject);
                        if (hostIdText == null)
                        {
                            // The decrement is already stored, so returning here leaves the value
                            // lowered, the timer still registered and no Guid recorded.
                            return false;
                        }
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "返回值", hostIdText, typeof(System.String), false);
                        }
                        hideTimerSuffix = hostIdText;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"), "左参", hideTimerPrefix, typeof(System.String), true);
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"), "右参", hideTimerSuffix, typeof(System.String), true);
                            if (BreakEnable_0e9ceb3e_e8d8_4af7_a0c7_5225a0d65691)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"));
                                hideTimerPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"), "左参");
                                hideTimerSuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"), "右参");
                            }
                        }
                        // The result matches Invoke's timer name only if the pause at this join
                        // leaves both parts unedited.
                        hideTimerJoined = hideTimerPrefix + hideTimerSuffix;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"), "结果", hideTimerJoined, typeof(System.String), false);
                        }
                        hideTimerName = hideTimerJoined;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("84f12353-30ec-4cc3-899f-c24927d4020c"), "name", hideTimerName, typeof(System.String), true);
                            if (BreakEnable_84f12353_30ec_4cc3_899f_c24927d4020c)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("84f12353-30ec-4cc3-899f-c24927d4020c"));
                                hideTimerName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("84f12353-30ec-4cc3-899f-c24927d4020c"), "name");
                            }
                        }
                        // The timer is removed by name before the Guid is stored. If a later step
                        // fails, the timer is already gone.
                        CSUtility.Helper.LogicTimerManager.Instance.RemoveLogicTimer(hideTimerName);
                        #endregion
                        #region 记录ActorId
                        // Prefix for the key under which the actor's own Guid is stored.
                        actorIdPrefix = "ActorId_";
                        actorIdObject = ((CSUtility.Component.ActorBase)host).Id;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("4f756d6e-f72a-44a2-8e1d-a1e098e9bc37"), "ob", actorIdObject, typeof(System.Object), true);
                            if (BreakEnable_4f756d6e_f72a_44a2_8e1d_a1e098e9bc37)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("4f756d6e-f72a-44a2-8e1d-a1e098e9bc37"));
                                actorIdObject = RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("4f756d6e-f72a-44a2-8e1d-a1e098e9bc37"), "ob");
                            }
                        }
                        // Uses CustomConvert.ToString, a different converter from the
                        // World_EventContext.ToString used for the sword and timer keys.
                        convertedId = CSUtility.CustomConvert.ToString(actorIdObject);
                        if (convertedId == null)
                        {
                            // The timer has already been removed at this point, so a null result
                            // leaves it stopped and no Guid recorded.
                            return false;
                        }
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("4f756d6e-f72a-44a2-8e1d-a1e098e9bc37"), "返回值", convertedId, typeof(System.String), false);
                        }
                        actorIdText = convertedId;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("55bc66f8-aaba-4152-9fa4-c425da153b42"), "左参", actorIdPrefix, typeof(System.String), true);
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("55bc66f8-aaba-4152-9fa4-c425da153b42"), "右参", actorIdText, typeof(System.String), true);
                            if (BreakEnable_55bc66f8_aaba_4152_9fa4_c425da153b42)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("55bc66f8-aaba-4152-9fa4-c425da153b42"));
                                actorIdPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("55bc66f8-aaba-4152-9fa4-c425da153b42"), "左参");
                                actorIdText = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("55bc66f8-aaba-4152-9fa4-c425da153b42"), "右参");
                            }
                        }
                        // For an id text T this gives "ActorId_T", so the key contains the same id
                        // that is stored under it.
                        actorIdJoined = actorIdPrefix + actorIdText;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("55bc66f8-aaba-4152-9fa4-c425da153b42"), "结果", actorIdJoined, typeof(System.String), false);
                        }
                        actorIdKey = actorIdJoined;
                        // Reads host.Id again as a Guid rather than the boxed object, so a pause
                        // at the object node does not change the stored value.
                        actorIdGuid = ((CSUtility.Component.ActorBase)host).Id;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("14995b98-a1e6-431c-af46-e95a88a4f746"), "key", actorIdKey, typeof(System.String), true);
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("14995b98-a1e6-431c-af46-e95a88a4f746"), "value", actorIdGuid, typeof(System.Guid), true);
                            if (BreakEnable_14995b98_a1e6_431c_af46_e95a88a4f746)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("14995b98-a1e6-431c-af46-e95a88a4f746"));
                                actorIdKey = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("14995b98-a1e6-431c-af46-e95a88a4f746"), "key");
                                actorIdGuid = (System.Guid)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("14995b98-a1e6-431c-af46-e95a88a4f746"), "value");
                            }
                        }
                        // Stores the Guid under the "ActorId_" key. This is the last step of the
                        // negative branch.
                        CSUtility.ParamManager.SetParam_Guid(actorIdKey, actorIdGuid);
                        #endregion
                    }
                }
                else
                {
                    {
                        #region 设置插槽材质数值
                        // Socket "core", mesh part 0, material 0 and value name "time" are fixed
                        // here. Only a pause at the socket node can change them.
                        socketName = "core";
                        socketMeshPartIndex = 0;
                        socketMaterialIndex = 0;
                        socketValueName = "time";
                        keyPrefix = "swordvalue";
                        // Unlike the check above, this branch rebuilds swordKey from the join. An
                        // edit made at this pause therefore changes the key that is read.
                        hostIdObject = ((CSUtility.Component.ActorBase)host).Id;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob", hostIdObject, typeof(System.Object), true);
                            if (BreakEnable_37ee1ddc_f5f1_4281_a204_466e7bca9c1a)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"));
                                hostIdObject = RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob");
                            }
                        }
                        hostIdText = CCore.World.World_EventContext.ToString(hostIdObject);
                        if (hostIdText == null)
                        {
                            return false;
                        }
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "返回值", hostIdText, typeof(System.String), false);
                        }
                        keySuffix = hostIdText;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参", keyPrefix, typeof(System.String), true);
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参", keySuffix, typeof(System.String), true);
                            if (BreakEnable_1a54968e_a9b6_4594_acac_7dcce99e8569)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"));
                                keyPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参");
                                keySuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参");
                            }
                        }
                        // Rebuilt from keyPrefix and keySuffix, which normally gives the same key
                        // as the first section.
                        swordKey = keyPrefix + keySuffix;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "结果", swordKey, typeof(System.String), false);
                        }
                        readKey = swordKey;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "key", readKey, typeof(System.String), true);
                            if (BreakEnable_20aa9bf4_c0da_442f_80fc_4e9af3267431)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"));
                                readKey = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "key");
                            }
                        }
                        // Reads the value this tick stored, which is zero or positive on this
                        // branch unless the condition was forced.
                        paramValue = CSUtility.ParamManager.GetParam_Int32 (readKey);
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "返回值", paramValue, typeof(System.Int32), false);
                        }
                        paramValueFloat = paramValue;
                        divisor500 = 500;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"), "左参", (float)paramValueFloat, typeof(System.Single), true);
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"), "右参", divisor500, typeof(System.Int32), true);
                            if (BreakEnable_5e96e2ff_45a3_4e14_ab7d_b9432b15fc7a)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"));
                                paramValueFloat = (System.Single)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"), "左参");
                                divisor500 = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"), "右参");
                            }
                        }
                        // For example, 490 / 500 gives 0.98. A value of 0 gives 0, which is what
                        // the socket receives on the last non-negative tick.
                        ratio = paramValueFloat / divisor500;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e96e2ff-45a3-4e14-ab7d-b9432b15fc7a"), "结果", (float)ratio, typeof(System.Single), false);
                        }
                        // The cast changes nothing. The ratio is already float and is passed to
                        // the socket unchanged.
                        socketValue = (float)ratio;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            // Reports all five socket arguments. After a pause, each one is
                            // replaced by its runner value, so a wrong type in any of them makes
                            // its cast throw.
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8f13b67f-a8e1-4410-9909-f3f4e63c0253"), "name", socketName, typeof(System.String), true);
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8f13b67f-a8e1-4410-9909-f3f4e63c0253"), "meshPartIndex", socketMeshPartIndex, typeof(System.Int32), true);
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8f13b67f-a8e1-4410-9909-f3f4e63c0253"), "materialIndex", socketMaterialIndex, typeof(System.Int32), true);
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8f13b67f-a8e1-4410-9909-f3f4e63c0253"), "valueName", socketValueName, typeof(System.String), true);
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8f13b67f-a8e1-4410-9909-f3f4e63c0253"), "value", (float)socketValue, typeof(System.Single), true);
                            if (BreakEnable_8f13b67f_a8e1_4410_9909_f3f4e63c0253)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("8f13b67f-a8e1-4410-9909-f3f4e63c0253"));
                                socketName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8f13b67f-a8e1-4410-9909-f3f4e63c0253"), "name");
                                socketMeshPartIndex = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8f13b67f-a8e1-4410-9909-f3f4e63c0253"), "meshPartIndex");
                                socketMaterialIndex = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8f13b67f-a8e1-4410-9909-f3f4e63c0253"), "materialIndex");
                                socketValueName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8f13b67f-a8e1-4410-9909-f3f4e63c0253"), "valueName");
                                // After this, host is cast to MeshActor for the socket call. A
                                // host that is an ActorBase but not a MeshActor throws there and
                                // ends the tick with false.
                                socketValue = (System.Single)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8f13b67f-a8e1-4410-9909-f3f4e63c0253"), "value");
                            }
                        }
                        ((CCore.World.MeshActor)host).SetSocketItemMaterialFloatValue (socketName, socketMeshPartIndex, socketMaterialIndex, socketValueName, socketValue);
                        #endregion
                    }
                }
                #region 判断武器数值是否耗尽（数值/350）
                // Runs after either branch. This second check divides by 350 instead of 500 and
                // controls material 1 rather than the socket.
                keyPrefix = "swordvalue";
                hostIdObject = ((CSUtility.Component.ActorBase)host).Id;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob", hostIdObject, typeof(System.Object), true);
                    if (BreakEnable_37ee1ddc_f5f1_4281_a204_466e7bca9c1a)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"));
                        hostIdObject = RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob");
                    }
                }
                hostIdText = CCore.World.World_EventContext.ToString(hostIdObject);
                if (hostIdText == null)
                {
                    return false;
                }
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "返回值", hostIdText, typeof(System.String), false);
                }
                keySuffix = hostIdText;
                // The operands are reported again, but swordKey is not rebuilt in this section.
                // readKey takes the key from the first section, or from the socket branch if that
                // ran.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参", keyPrefix, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参", keySuffix, typeof(System.String), true);
                    if (BreakEnable_1a54968e_a9b6_4594_acac_7dcce99e8569)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"));
                        keyPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参");
                        keySuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参");
                    }
                }
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "结果", swordKey, typeof(System.String), false);
                }
                readKey = swordKey;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "key", readKey, typeof(System.String), true);
                    if (BreakEnable_20aa9bf4_c0da_442f_80fc_4e9af3267431)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"));
                        readKey = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "key");
                    }
                }
                // Reads the same stored value again. Neither branch above writes to this key.
                paramValue = CSUtility.ParamManager.GetParam_Int32 (readKey);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "返回值", paramValue, typeof(System.Int32), false);
                }
                hideParamValue = paramValue;
                // Set as float, so the division below is float by float.
                divisor350 = 350;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"), "左参", (float)hideParamValue, typeof(System.Single), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"), "右参", (float)divisor350, typeof(System.Single), true);
                    if (BreakEnable_5e5f15e9_8983_418a_9762_257c9729ec54)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"));
                        hideParamValue = (System.Single)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"), "左参");
                        divisor350 = (System.Single)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"), "右参");
                    }
                }
                // For example, 490 / 350 = 1.4, and 500 / 350 ≈ 1.4286, the largest value right
                // after Invoke's rescale.
                hideRatio = hideParamValue / divisor350;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"), "结果", (float)hideRatio, typeof(System.Single), false);
                }
                // Unless the stored value changes between reads or a paused edit intervenes, this
                // has the same sign result as the /500 check.
                bool isHideEmpty = hideRatio < 0;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Like the earlier comparison, this node has no flag. It only reports, and its
                    // values are never read back.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f4e2a864-ff8c-4a79-8ff4-e2cb61c3a641"), "左参", (float)hideRatio, typeof(System.Single), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f4e2a864-ff8c-4a79-8ff4-e2cb61c3a641"), "右参", (System.Single)0, typeof(System.Single), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f4e2a864-ff8c-4a79-8ff4-e2cb61c3a641"), "输出", isHideEmpty, typeof(System.Boolean), false);
                }
                bool hideCondition = isHideEmpty;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // A pause at this condition node can choose the zeroing branch or the scaling
                    // branch regardless of the ratio.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("7c890177-c5e6-4d67-8937-79b9f357896a"), "Condition_0", hideCondition, typeof(System.Boolean), true);
                    if (BreakEnable_7c890177_c5e6_4d67_8937_79b9f357896a)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("7c890177-c5e6-4d67-8937-79b9f357896a"));
                        hideCondition = (System.Boolean)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("7c890177-c5e6-4d67-8937-79b9f357896a"), "Condition_0");
                    }
                }
                #endregion
                if (hideCondition)
                {
                    // Material 1 on mesh part 0 is set to "time" = 0 once the value is negative.
                    // The socket step above used material 0.
                    zeroMeshPartIndex = 0;
                    zeroMaterialIndex = 1;
                    zeroValueName = "time";
                    zeroValue = 0;

                    #region 材质数值清零
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // This node reports four values, with no socket name, because the call
                        // that follows sets a material directly on the mesh.
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("722919a2-9926-4f7d-b6ed-dd4bf864301a"), "meshPartIndex", zeroMeshPartIndex, typeof(System.Int32), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("722919a2-9926-4f7d-b6ed-dd4bf864301a"), "materialIndex", zeroMaterialIndex, typeof(System.Int32), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("722919a2-9926-4f7d-b6ed-dd4bf864301a"), "valueName", zeroValueName, typeof(System.String), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("722919a2-9926-4f7d-b6ed-dd4bf864301a"), "value", (float)zeroValue, typeof(System.Single), true);
                        if (BreakEnable_722919a2_9926_4f7d_b6ed_dd4bf864301a)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("722919a2-9926-4f7d-b6ed-dd4bf864301a"));
                            zeroMeshPartIndex = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("722919a2-9926-4f7d-b6ed-dd4bf864301a"), "meshPartIndex");
                            zeroMaterialIndex = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("722919a2-9926-4f7d-b6ed-dd4bf864301a"), "materialIndex");
                            zeroValueName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("722919a2-9926-4f7d-b6ed-dd4bf864301a"), "valueName");
                            // After this read-back, host is cast to MeshActor for
                            // SetMaterialFloatValue. A failed cast is caught and the method
                            // returns false.
                            zeroValue = (System.Single)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("722919a2-9926-4f7d-b6ed-dd4bf864301a"), "value");
                        }
                    }
                    ((CCore.World.MeshActor)host).SetMaterialFloatValue (zeroMeshPartIndex, zeroMaterialIndex, zeroValueName, zeroValue);
                    #endregion
                }
                else
                {
                    // The same mesh part, material and value name as the zeroing branch, so the
                    // two branches write the same slot.
                    hideMeshPartIndex = 0;
                    hideMaterialIndex = 1;
                    hideValueName = "time";

                    #region 设置材质数值
                    // This branch rebuilds swordKey from the join, so an edit made at this pause
                    // changes which key is read.
                    keyPrefix = "swordvalue";
                    hostIdObject = ((CSUtility.Component.ActorBase)host).Id;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob", hostIdObject, typeof(System.Object), true);
                        if (BreakEnable_37ee1ddc_f5f1_4281_a204_466e7bca9c1a)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"));
                            hostIdObject = RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob");
                        }
                    }
                    hostIdText = CCore.World.World_EventContext.ToString(hostIdObject);
                    if (hostIdText == null)
                    {
                        return false;
                    }
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "返回值", hostIdText, typeof(System.String), false);
                    }
                    keySuffix = hostIdText;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参", keyPrefix, typeof(System.String), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参", keySuffix, typeof(System.String), true);
                        if (BreakEnable_1a54968e_a9b6_4594_acac_7dcce99e8569)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"));
                            keyPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参");
                            keySuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参");
                        }
                    }
                    swordKey = keyPrefix + keySuffix;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "结果", swordKey, typeof(System.String), false);
                    }
                    readKey = swordKey;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "key", readKey, typeof(System.String), true);
                        if (BreakEnable_20aa9bf4_c0da_442f_80fc_4e9af3267431)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"));
                            readKey = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "key");
                        }
                    }
                    // Reads the value again for the scaling write. It is the same value the check
                    // above used.
                    paramValue = CSUtility.ParamManager.GetParam_Int32 (readKey);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("20aa9bf4-c0da-442f-80fc-4e9af3267431"), "返回值", paramValue, typeof(System.Int32), false);
                    }
                    hideParamValue = paramValue;
                    divisor350 = 350;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"), "左参", (float)hideParamValue, typeof(System.Single), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"), "右参", (float)divisor350, typeof(System.Single), true);
                        if (BreakEnable_5e5f15e9_8983_418a_9762_257c9729ec54)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"));
                            hideParamValue = (System.Single)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"), "左参");
                            divisor350 = (System.Single)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"), "右参");
                        }
                    }
                    // For example, 490 / 350 = 1.4, so the material can receive values above 1.
                    hideRatio = hideParamValue / divisor350;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5e5f15e9-8983-418a-9762-257c9729ec54"), "结果", (float)hideRatio, typeof(System.Single), false);
                    }
                    hideRatioValue = (float)hideRatio;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // Reports mesh part, material, value name and the ratio under node
                        // be53d2d4. All four can be replaced during a pause.
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("be53d2d4-b138-40c1-996c-f299b210f8f7"), "meshPartIndex", hideMeshPartIndex, typeof(System.Int32), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("be53d2d4-b138-40c1-996c-f299b210f8f7"), "materialIndex", hideMaterialIndex, typeof(System.Int32), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("be53d2d4-b138-40c1-996c-f299b210f8f7"), "valueName", hideValueName, typeof(System.String), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("be53d2d4-b138-40c1-996c-f299b210f8f7"), "value", (float)hideRatioValue, typeof(System.Single), true);
                        if (BreakEnable_be53d2d4_b138_40c1_996c_f299b210f8f7)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("be53d2d4-b138-40c1-996c-f299b210f8f7"));
                            hideMeshPartIndex = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("be53d2d4-b138-40c1-996c-f299b210f8f7"), "meshPartIndex");
                            hideMaterialIndex = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("be53d2d4-b138-40c1-996c-f299b210f8f7"), "materialIndex");
                            hideValueName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("be53d2d4-b138-40c1-996c-f299b210f8f7"), "valueName");
                            // After this, host is cast to MeshActor and material 1 on mesh part 0
                            // receives the ratio under "time".
                            hideRatioValue = (System.Single)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("be53d2d4-b138-40c1-996c-f299b210f8f7"), "value");
                        }
                    }
                    ((CCore.World.MeshActor)host).SetMaterialFloatValue (hideMeshPartIndex, hideMaterialIndex, hideValueName, hideRatioValue);
                    #endregion
                }
                // Reached only when every step succeeded and no id text was null.
                return true;
            }
            catch (System.Exception ex)
            {
                // The message includes the class and method name. The exception is not rethrown,
                // and the method falls through to return false.
                CCore.Log.FileLog.WriteLine("Class_85dc54c1_15a3_4102_8200_5df25ab32887.Method_cb6c7b5220_652d_46a4_9a47_15cfdc02653f调用出错! " + ex.ToString(), true);
            }
            // Only a caught exception ends here. Null id texts return false earlier.
            return false;
        }
        #endregion

        #region C#生成代码
        /// <summary>
        /// 特殊动作执行入口
        /// </summary>
        /// <param name="host">host[宿主] 为执行该功能体的事件发生体 ，功能体内的所有上下文均以此为基础</param>
        /// <param name="context">运行器上下文</param>
        public static void Invoke(CCore.World.Actor host, EventContext context)
        {
            // The hide timer's interval is kept as Int64, which is the type reported for it and
            // passed to AddLogicTimer.
            Int64 interval = 0;
            string timerName = "";
            string hideSuffix = "";
            string hidePrefix = "";
            string hideJoined = "";
            bool loop = false;
            string animationName = "";
            Int32 scaledValue = 0;
            Int32 multiplier500 = 0;
            float ratio = 0;
            // Int32, so dividing the float stored value by it gives a float quotient.
            Int32 divisor700 = 0;
            float storedValueFloat = 0;
            string rescaleKey = "";
            Int32 storedValue = 0;
            float quotient = 0;
            float product = 0;
            string scaledKey = "";
            Int32 maxValue = 0;
            string clampKey = "";
            string checkKey = "";
            string keySuffix = "";
            string keyPrefix = "";
            string swordKey = "";
            Int32 currentValue = 0;
            string showTimerName = "";
            string showSuffix = "";
            Object hostIdObject = null;
            string hostIdText = "";
            string showPrefix = "";
            string showJoined = "";
            // One try covers the whole hook. An exception at any step skips everything after it,
            // including registering the hide timer.
            try
            {
                #region 取消显示武器定时器
                // "showsword" plus the id text names the timer cancelled first, before any value
                // is changed.
                showPrefix = "showsword";
                // A host that is not an ActorBase fails this cast, and nothing else in the hook
                // runs.
                hostIdObject = ((CSUtility.Component.ActorBase)host).Id;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob", hostIdObject, typeof(System.Object), true);
                    if (BreakEnable_37ee1ddc_f5f1_4281_a204_466e7bca9c1a)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"));
                        hostIdObject = RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob");
                    }
                }
                // Converts the boxed id. A null result ends the hook before the showsword timer is
                // removed.
                hostIdText = CCore.World.World_EventContext.ToString(hostIdObject);
                if (hostIdText == null)
                {
                    return;
                }
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "返回值", hostIdText, typeof(System.String), false);
                }
                showSuffix = hostIdText;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Node 28c8b40b is used only by this join. It reports both operands and can
                    // replace them after a pause.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("28c8b40b-3de3-4fdd-b12c-32d0787f00d4"), "左参", showPrefix, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("28c8b40b-3de3-4fdd-b12c-32d0787f00d4"), "右参", showSuffix, typeof(System.String), true);
                    if (BreakEnable_28c8b40b_3de3_4fdd_b12c_32d0787f00d4)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("28c8b40b-3de3-4fdd-b12c-32d0787f00d4"));
                        showPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("28c8b40b-3de3-4fdd-b12c-32d0787f00d4"), "左参");
                        showSuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("28c8b40b-3de3-4fdd-b12c-32d0787f00d4"), "右参");
                    }
                }
                showJoined = showPrefix + showSuffix;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("28c8b40b-3de3-4fdd-b12c-32d0787f00d4"), "结果", showJoined, typeof(System.String), false);
                }
                showTimerName = showJoined;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("fa19c688-3bec-481d-b2ea-f248454ca0c3"), "name", showTimerName, typeof(System.String), true);
                    if (BreakEnable_fa19c688_3bec_481d_b2ea_f248454ca0c3)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("fa19c688-3bec-481d-b2ea-f248454ca0c3"));
                        showTimerName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("fa19c688-3bec-481d-b2ea-f248454ca0c3"), "name");
                    }
                }
                // Runs first, so the showsword timer is gone even if a later step throws or
                // returns early.
                CSUtility.Helper.LogicTimerManager.Instance.RemoveLogicTimer(showTimerName);
                #endregion
                #region 武器数值不超过700
                // Starts the clamp section. The suffix reuses the id text from the first read, not
                // a fresh read.
                keyPrefix = "swordvalue";
                keySuffix = hostIdText;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参", keyPrefix, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参", keySuffix, typeof(System.String), true);
                    if (BreakEnable_1a54968e_a9b6_4594_acac_7dcce99e8569)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"));
                        keyPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参");
                        keySuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参");
                    }
                }
                // swordKey is built here and reused as the key for the rescale section below.
                swordKey = keyPrefix + keySuffix;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "结果", swordKey, typeof(System.String), false);
                }
                checkKey = swordKey;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8f66a559-1623-48d1-8685-47da30491b5c"), "key", checkKey, typeof(System.String), true);
                    if (BreakEnable_8f66a559_1623_48d1_8685_47da30491b5c)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("8f66a559-1623-48d1-8685-47da30491b5c"));
                        checkKey = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8f66a559-1623-48d1-8685-47da30491b5c"), "key");
                    }
                }
                // Reads the actor's stored value for the 700 cap.
                currentValue = CSUtility.ParamManager.GetParam_Int32 (checkKey);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8f66a559-1623-48d1-8685-47da30491b5c"), "返回值", currentValue, typeof(System.Int32), false);
                }
                // Strictly greater, so 700 stays as it is and 701 is capped to 700.
                bool isOverMax = currentValue > 700;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The comparison node has no flag. It only reports the operands 700 and the
                    // result.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("b0977fe9-aa9e-4fd1-995a-d6b7c176e8fa"), "左参", currentValue, typeof(System.Int32), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("b0977fe9-aa9e-4fd1-995a-d6b7c176e8fa"), "右参", 700, typeof(System.Int32), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("b0977fe9-aa9e-4fd1-995a-d6b7c176e8fa"), "输出", isOverMax, typeof(System.Boolean), false);
                }
                bool condition = isOverMax;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // A pause at this condition node can force or skip the clamp regardless of the
                    // stored value.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("80a10317-d781-4b7c-b87f-9ca64341b217"), "Condition_0", condition, typeof(System.Boolean), true);
                    if (BreakEnable_80a10317_d781_4b7c_b87f_9ca64341b217)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("80a10317-d781-4b7c-b87f-9ca64341b217"));
                        condition = (System.Boolean)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("80a10317-d781-4b7c-b87f-9ca64341b217"), "Condition_0");
                    }
                }
                if (condition)
                {
                    // Inside the clamp branch, the id is read and the key rebuilt again, so a
                    // paused edit here changes which key gets the cap.
                    keyPrefix = "swordvalue";
                    hostIdObject = ((CSUtility.Component.ActorBase)host).Id;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob", hostIdObject, typeof(System.Object), true);
                        if (BreakEnable_37ee1ddc_f5f1_4281_a204_466e7bca9c1a)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"));
                            hostIdObject = RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob");
                        }
                    }
                    hostIdText = CCore.World.World_EventContext.ToString(hostIdObject);
                    if (hostIdText == null)
                    {
                        // Returns after the showsword timer is removed but before the cap is
                        // written, so no rescale, animation or timer follows.
                        return;
                    }
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "返回值", hostIdText, typeof(System.String), false);
                    }
                    keySuffix = hostIdText;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参", keyPrefix, typeof(System.String), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参", keySuffix, typeof(System.String), true);
                        if (BreakEnable_1a54968e_a9b6_4594_acac_7dcce99e8569)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"));
                            keyPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参");
                            keySuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参");
                        }
                    }
                    // Overwrites swordKey, so the rescale section below uses this key if the clamp
                    // branch ran.
                    swordKey = keyPrefix + keySuffix;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "结果", swordKey, typeof(System.String), false);
                    }
                    clampKey = swordKey;
                    // The cap value. Only a pause at the store node can change it.
                    maxValue = 700;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("84ccec54-16e1-4c0a-a56e-a05d380f8502"), "key", clampKey, typeof(System.String), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("84ccec54-16e1-4c0a-a56e-a05d380f8502"), "value", maxValue, typeof(System.Int32), true);
                        if (BreakEnable_84ccec54_16e1_4c0a_a56e_a05d380f8502)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("84ccec54-16e1-4c0a-a56e-a05d380f8502"));
                            clampKey = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("84ccec54-16e1-4c0a-a56e-a05d380f8502"), "key");
                            maxValue = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("84ccec54-16e1-4c0a-a56e-a05d380f8502"), "value");
                        }
                    }
                    // For example, a stored 900 becomes 700 here and is rescaled to 500 below.
                    CSUtility.ParamManager.SetParam_Int32(clampKey, maxValue);
                }
                #endregion
                #region 武器数值换算（/700*500）
                // The rescale section reads the id and reports the join twice, but does not
                // rebuild swordKey. Both the read and write keys are the swordKey from the clamp
                // section.
                keyPrefix = "swordvalue";
                hostIdObject = ((CSUtility.Component.ActorBase)host).Id;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob", hostIdObject, typeof(System.Object), true);
                    if (BreakEnable_37ee1ddc_f5f1_4281_a204_466e7bca9c1a)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"));
                        hostIdObject = RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "ob");
                    }
                }
                hostIdText = CCore.World.World_EventContext.ToString(hostIdObject);
                if (hostIdText == null)
                {
                    // Reached after the cap may already be stored. The rescale, animation and hide
                    // timer are then skipped.
                    return;
                }
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("37ee1ddc-f5f1-4281-a204-466e7bca9c1a"), "返回值", hostIdText, typeof(System.String), false);
                }
                keySuffix = hostIdText;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参", keyPrefix, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参", keySuffix, typeof(System.String), true);
                    if (BreakEnable_1a54968e_a9b6_4594_acac_7dcce99e8569)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"));
                        keyPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参");
                        keySuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参");
                    }
                }
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "结果", swordKey, typeof(System.String), false);
                }
                // scaledKey is the key the rescaled value is written under. It is set from
                // swordKey before the second join report.
                scaledKey = swordKey;
                keyPrefix = "swordvalue";
                keySuffix = hostIdText;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参", keyPrefix, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参", keySuffix, typeof(System.String), true);
                    if (BreakEnable_1a54968e_a9b6_4594_acac_7dcce99e8569)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"));
                        keyPrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "左参");
                        keySuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "右参");
                    }
                }
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a54968e-a9b6-4594-acac-7dcce99e8569"), "结果", swordKey, typeof(System.String), false);
                }
                // rescaleKey is the read key. It equals scaledKey unless the key node's pause
                // changes it.
                rescaleKey = swordKey;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("17c5da9a-b46a-4cf9-abb2-086195aaeeb5"), "key", rescaleKey, typeof(System.String), true);
                    if (BreakEnable_17c5da9a_b46a_4cf9_abb2_086195aaeeb5)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("17c5da9a-b46a-4cf9-abb2-086195aaeeb5"));
                        rescaleKey = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("17c5da9a-b46a-4cf9-abb2-086195aaeeb5"), "key");
                    }
                }
                // Read after the clamp, so it is normally at most 700.
                storedValue = CSUtility.ParamManager.GetParam_Int32 (rescaleKey);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("17c5da9a-b46a-4cf9-abb2-086195aaeeb5"), "返回值", storedValue, typeof(System.Int32), false);
                }
                storedValueFloat = storedValue;
                divisor700 = 700;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("032b3573-0e95-4c29-a57f-b6050b978696"), "左参", (float)storedValueFloat, typeof(System.Single), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("032b3573-0e95-4c29-a57f-b6050b978696"), "右参", divisor700, typeof(System.Int32), true);
                    if (BreakEnable_032b3573_0e95_4c29_a57f_b6050b978696)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("032b3573-0e95-4c29-a57f-b6050b978696"));
                        storedValueFloat = (System.Single)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("032b3573-0e95-4c29-a57f-b6050b978696"), "左参");
                        divisor700 = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("032b3573-0e95-4c29-a57f-b6050b978696"), "右参");
                    }
                }
                // Float divided by Int32. For example, 700 / 700 = 1 and 350 / 700 = 0.5.
                quotient = storedValueFloat / divisor700;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("032b3573-0e95-4c29-a57f-b6050b978696"), "结果", (float)quotient, typeof(System.Single), false);
                }
                ratio = quotient;
                multiplier500 = 500;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("cb6b2d08-9ca0-4670-b13d-7593b0cd0ffa"), "左参", (float)ratio, typeof(System.Single), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("cb6b2d08-9ca0-4670-b13d-7593b0cd0ffa"), "右参", multiplier500, typeof(System.Int32), true);
                    if (BreakEnable_cb6b2d08_9ca0_4670_b13d_7593b0cd0ffa)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("cb6b2d08-9ca0-4670-b13d-7593b0cd0ffa"));
                        ratio = (System.Single)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("cb6b2d08-9ca0-4670-b13d-7593b0cd0ffa"), "左参");
                        multiplier500 = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("cb6b2d08-9ca0-4670-b13d-7593b0cd0ffa"), "右参");
                    }
                }
                // Scales into the 0–500 range for non-negative input. For example, 1 × 500 = 500
                // and 0.5 × 500 = 250.
                product = ratio * multiplier500;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("cb6b2d08-9ca0-4670-b13d-7593b0cd0ffa"), "结果", (float)product, typeof(System.Single), false);
                }
                // The cast truncates toward zero. For example, 100 / 700 × 500 ≈ 71.43 becomes 71,
                // and −10 gives about −7.14, which becomes −7.
                scaledValue = (System.Int32)product;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("80e4be9a-46f9-4d6b-bc8c-a9d2b0b6ae4c"), "key", scaledKey, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("80e4be9a-46f9-4d6b-bc8c-a9d2b0b6ae4c"), "value", scaledValue, typeof(System.Int32), true);
                    if (BreakEnable_80e4be9a_46f9_4d6b_bc8c_a9d2b0b6ae4c)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("80e4be9a-46f9-4d6b-bc8c-a9d2b0b6ae4c"));
                        scaledKey = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("80e4be9a-46f9-4d6b-bc8c-a9d2b0b6ae4c"), "key");
                        scaledValue = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("80e4be9a-46f9-4d6b-bc8c-a9d2b0b6ae4c"), "value");
                    }
                }
                // Writes the rescaled value. Each call of Invoke rescales again, so 500 becomes
                // 357 on the next call, and the timer then counts down from there by 10 per tick.
                CSUtility.ParamManager.SetParam_Int32(scaledKey, scaledValue);
                #endregion
                #region 播放动画 关闭武器
                // The animation path and the loop flag are fixed here. Only a pause at the
                // animation node changes them.
                animationName = "resources/meshsource/vr/spaceship/laser_sword_back.vma";
                loop = false;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("efe32b86-5e87-4a97-bcb0-14246746c4ff"), "animationName", animationName, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("efe32b86-5e87-4a97-bcb0-14246746c4ff"), "loop", loop, typeof(System.Boolean), true);
                    if (BreakEnable_efe32b86_5e87_4a97_bcb0_14246746c4ff)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("efe32b86-5e87-4a97-bcb0-14246746c4ff"));
                        animationName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("efe32b86-5e87-4a97-bcb0-14246746c4ff"), "animationName");
                        // After this read-back, host is cast to MeshActor and the animation is
                        // played once, since loop is false by default.
                        loop = (System.Boolean)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("efe32b86-5e87-4a97-bcb0-14246746c4ff"), "loop");
                    }
                }
                ((CCore.World.MeshActor)host).PlayAnimation (animationName, loop);
                #endregion
                #region 添加隐藏武器定时器
                // This name must match the one the timer callback builds for RemoveLogicTimer.
                // Otherwise the callback cannot cancel its own timer.
                hidePrefix = "hidesword";
                // The suffix is the id text from the rescale section's read, the last one taken in
                // this method.
                hideSuffix = hostIdText;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"), "左参", hidePrefix, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"), "右参", hideSuffix, typeof(System.String), true);
                    if (BreakEnable_0e9ceb3e_e8d8_4af7_a0c7_5225a0d65691)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"));
                        hidePrefix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"), "左参");
                        hideSuffix = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"), "右参");
                    }
                }
                hideJoined = hidePrefix + hideSuffix;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("0e9ceb3e-e8d8-4af7-a0c7-5225a0d65691"), "结果", hideJoined, typeof(System.String), false);
                }
                timerName = hideJoined;
                // The interval is fixed at 10, and only a pause at the timer node can change it.
                interval = 10;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Node aaabd09c reports the timer name and interval. Both can be replaced
                    // during a pause.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("aaabd09c-2107-4131-ae5e-ecdfcb286667"), "name", timerName, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("aaabd09c-2107-4131-ae5e-ecdfcb286667"), "interval", interval, typeof(System.Int64), true);
                    if (BreakEnable_aaabd09c_2107_4131_ae5e_ecdfcb286667)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("85dc54c1-15a3-4102-8200-5df25ab32887"), IHelper.GuidTryParse("aaabd09c-2107-4131-ae5e-ecdfcb286667"));
                        timerName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("aaabd09c-2107-4131-ae5e-ecdfcb286667"), "name");
                        interval = (System.Int64)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("aaabd09c-2107-4131-ae5e-ecdfcb286667"), "interval");
                    }
                }
                // Registers the per-tick callback. The anonymous method captures host and the
                // context of this Invoke call and uses them on every tick instead of the context
                // the timer passes.
                CSUtility.Helper.LogicTimerManager.Instance.AddLogicTimer(timerName, interval, delegate(string __name, EventContext __context)
                {
                    // Returns the callback's bool to the timer manager: true after a full pass,
                    // false on a null id text or a logged exception.
                    return Method_cb6c7b5220_652d_46a4_9a47_15cfdc02653f(__name, host, context);
                });
                #endregion
            }
            catch (Exception ex)
            {
                // The message names the class and Invoke. The exception is swallowed, so the
                // special-action caller sees a normal return.
                CCore.Log.FileLog.WriteLine("Class_85dc54c1_15a3_4102_8200_5df25ab32887.Invoke调用出错! " + ex.ToString(), true);
            }
        }
        #endregion
    }
}
