/*
 * Handles a map trigger's enter event by adding one to the integer parameter under "score",
 * splitting the stored score into hundreds, tens and units digits, writing each digit as a float
 * material value on one scoreboard mesh actor, and then playing an effect at a fixed point. Invoke
 * runs these steps in a fixed order, and each step is wrapped the same way. When fiber debugging
 * is on for the context, the step's inputs are gathered under a node id. If that node's break flag
 * is set, the handler stops at the node and reloads those inputs from the runner's data store, and
 * the step's results are gathered afterward. Any exception ends the remaining steps and is written
 * to the file log.
 */
using System;

namespace EventCallBack
{
    public class Class_96695dc1_a9e0_43dd_9983_1cc1b1ac2ac6
    {
        /// <summary>
        /// Paired with a node id by BreakAt, so the runner can tell which script a stop belongs to.
        /// </summary>
        private const string ScriptId = "96695dc1-a9e0-43dd-9983-1cc1b1ac2ac6";
        /// <summary>
        /// Resolved again on every digit write rather than once per call.
        /// </summary>
        private const string ScoreBoardActorId = "e230ee38-5a50-46c3-976f-106767dc2eeb";

        /// <summary>
        /// Invoke is bound here at type initialization, so anything reading EventCall gets the
        /// handler without creating an instance; reassigning the field replaces the handler for
        /// later readers.
        /// </summary>
        public static CSUtility.Map.Trigger.FOnEnter EventCall = Invoke;
        /// <summary>
        /// One flag per debug node, named after that node's id. Each flag is read only after
        /// CanDebug passes, and when true it makes Invoke call BreakAt for that node and reload the
        /// node's inputs. All flags start false, so no step stops until something sets its flag.
        /// </summary>
        public static bool BreakEnable_b8a906b0_8bbb_47f2_825c_85265b52dda7 = false;
        public static bool BreakEnable_3d09eba3_a4bc_4d9b_a9b1_058445e12400 = false;
        public static bool BreakEnable_e5da5b35_7dff_453f_97d0_15393ddb6c16 = false;
        public static bool BreakEnable_c1411af3_27a5_44a8_85ed_296ebe413504 = false;
        public static bool BreakEnable_fbf2a4c3_8e50_4e4d_b68e_e0b238427cb3 = false;
        public static bool BreakEnable_d157142a_e491_47bc_a035_d3d2335c540b = false;
        public static bool BreakEnable_262fd92f_5a8d_46d5_86ba_ebebe9e54054 = false;
        public static bool BreakEnable_6abae9c4_6aeb_4bf2_b8eb_46b0bc52b8dd = false;
        public static bool BreakEnable_81ed8d6f_6532_4d78_b3f3_af9ef1d2cb66 = false;
        public static bool BreakEnable_586ad7de_2044_4c5c_bee1_500297685434 = false;
        public static bool BreakEnable_fc990ed4_b897_405c_a929_6c09b6b29bb5 = false;
        public static bool BreakEnable_532c7c1d_a57b_43a8_848e_b151cb639c4e = false;
        public static bool BreakEnable_a8c6f4af_82f3_493c_b243_bcc822298c64 = false;

        private static bool CanDebug(CSUtility.Support.Fiber.EventContext context)
        {
            // A null context turns off every gather and break, so Invoke still runs when the
            // trigger supplies no context. The check is repeated before each step instead of being
            // cached, so a change to the global switch takes effect mid-run.
            return CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak;
        }

        /// <summary>
        /// The type is passed explicitly because a boxed null carries no type of its own; isInput
        /// separates a node's inputs from its results.
        /// </summary>
        private static void Gather(CSUtility.Support.Fiber.EventContext context, string nodeId, string name, object value, Type type, bool isInput)
        {
            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse(nodeId), name, value, type, isInput);
        }

        private static void BreakAt(CSUtility.Support.Fiber.EventContext context, string nodeId)
        {
            // Both ids go through the same parse helper, so the runner receives the script and the
            // node as Guids.
            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse(ScriptId), CSUtility.Support.IHelper.GuidTryParse(nodeId));
        }

        private static T GetValue<T>(string nodeId, string name)
        {
            // The node and name must match a pair used in Gather, as with the "key", "value" and
            // index slots below. Unboxing a null into a value type T throws
            // NullReferenceException, which the catch in Invoke also handles.
            object value = CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse(nodeId), name);
            // This cast unboxes, so the value held by the debugger must be exactly T. An int
            // stored where a float is asked for throws InvalidCastException, and the catch in
            // Invoke then ends the handler and logs the error.
            return (T)value;
        }

        private static void SetScoreBoardValue(int meshPartIndex, int materialIndex, string valueName, float value)
        {
            // If the lookup yields null, the method call throws NullReferenceException, and an
            // actor of another type throws InvalidCastException at the cast. Either way, the catch
            // in Invoke ends all remaining digits and the effect.
            var actor = (CCore.World.MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(CSUtility.Support.IHelper.GuidTryParse(ScoreBoardActorId));
            actor.SetMaterialFloatValue(meshPartIndex, materialIndex, valueName, value);
        }

        /// <summary>
        /// The order matters because later steps depend on earlier ones: the digit steps read the
        /// parameter after SetParam_Int32 has stored it, and the units step reuses the remainder
        /// from the tens step. The signature matches FOnEnter; processData and trigger are not
        /// read.
        /// </summary>
        public static void Invoke(CSUtility.Map.Trigger.TriggerProcessData processData, CSUtility.Map.Trigger.TriggerData trigger, CSUtility.Support.Fiber.EventContext context)
        {
            try
            {
                // score = score + 1
                var setKey = "score";
                // Reading and writing use separate key variables, so a key changed at one node's
                // break affects only that node.
                var getKey = "score";
                if (CanDebug(context))
                {
                    // Inputs are gathered before the flag check, so they are reported whether or
                    // not the node stops.
                    Gather(context, "b8a906b0-8bbb-47f2-825c-85265b52dda7", "key", getKey, typeof(string), true);
                    if (BreakEnable_b8a906b0_8bbb_47f2_825c_85265b52dda7)
                    {
                        BreakAt(context, "b8a906b0-8bbb-47f2-825c-85265b52dda7");
                        // After BreakAt returns, the key becomes whatever the runner holds under
                        // this node and name.
                        getKey = GetValue<string>("b8a906b0-8bbb-47f2-825c-85265b52dda7", "key");
                    }
                }
                // Example: a stored 245 gives score 245 here and 246 after the add below.
                var score = CSUtility.ParamManager.GetParam_Int32(getKey);
                if (CanDebug(context))
                {
                    // Results are gathered only after the call, so the runner sees the value
                    // actually returned.
                    Gather(context, "b8a906b0-8bbb-47f2-825c-85265b52dda7", "返回值", score, typeof(int), false);
                }

                var addLeft = score;
                var addRight = 1;
                if (CanDebug(context))
                {
                    Gather(context, "3d09eba3-a4bc-4d9b-a9b1-058445e12400", "左参", addLeft, typeof(int), true);
                    Gather(context, "3d09eba3-a4bc-4d9b-a9b1-058445e12400", "右参", addRight, typeof(int), true);
                    if (BreakEnable_3d09eba3_a4bc_4d9b_a9b1_058445e12400)
                    {
                        BreakAt(context, "3d09eba3-a4bc-4d9b-a9b1-058445e12400");
                        addLeft = GetValue<int>("3d09eba3-a4bc-4d9b-a9b1-058445e12400", "左参");
                        addRight = GetValue<int>("3d09eba3-a4bc-4d9b-a9b1-058445e12400", "右参");
                    }
                }
                // In the default unchecked context, a score of int.MaxValue wraps to int.MinValue
                // here, and every digit below is then computed from a negative number.
                var sum = addLeft + addRight;
                if (CanDebug(context))
                {
                    Gather(context, "3d09eba3-a4bc-4d9b-a9b1-058445e12400", "结果", sum, typeof(int), false);
                }

                // Kept apart from sum so that a value replaced at the store node's break changes
                // only what is written.
                var newScore = sum;
                if (CanDebug(context))
                {
                    Gather(context, "e5da5b35-7dff-453f-97d0-15393ddb6c16", "key", setKey, typeof(string), true);
                    Gather(context, "e5da5b35-7dff-453f-97d0-15393ddb6c16", "value", newScore, typeof(int), true);
                    if (BreakEnable_e5da5b35_7dff_453f_97d0_15393ddb6c16)
                    {
                        BreakAt(context, "e5da5b35-7dff-453f-97d0-15393ddb6c16");
                        setKey = GetValue<string>("e5da5b35-7dff-453f-97d0-15393ddb6c16", "key");
                        newScore = GetValue<int>("e5da5b35-7dff-453f-97d0-15393ddb6c16", "value");
                    }
                }
                // The new total is stored before any digit is drawn, so a failure in a later
                // scoreboard write still leaves the score incremented.
                CSUtility.ParamManager.SetParam_Int32(setKey, newScore);

                // hundreds = score / 100
                var hundredsMeshPart = 0;
                var hundredsMaterial = 0;
                var hundredsName = "hundreds";
                var hundredsKey = "score";
                if (CanDebug(context))
                {
                    Gather(context, "c1411af3-27a5-44a8-85ed-296ebe413504", "key", hundredsKey, typeof(string), true);
                    if (BreakEnable_c1411af3_27a5_44a8_85ed_296ebe413504)
                    {
                        BreakAt(context, "c1411af3-27a5-44a8-85ed-296ebe413504");
                        hundredsKey = GetValue<string>("c1411af3-27a5-44a8-85ed-296ebe413504", "key");
                    }
                }
                // The parameter is read again instead of reusing newScore. If setKey was changed
                // at the store break, the digits still come from the key gathered here.
                var hundredsScore = CSUtility.ParamManager.GetParam_Int32(hundredsKey);
                if (CanDebug(context))
                {
                    Gather(context, "c1411af3-27a5-44a8-85ed-296ebe413504", "返回值", hundredsScore, typeof(int), false);
                }

                var divLeft = hundredsScore;
                var divRight = 100;
                if (CanDebug(context))
                {
                    Gather(context, "fbf2a4c3-8e50-4e4d-b68e-e0b238427cb3", "左参", divLeft, typeof(int), true);
                    Gather(context, "fbf2a4c3-8e50-4e4d-b68e-e0b238427cb3", "右参", divRight, typeof(int), true);
                    if (BreakEnable_fbf2a4c3_8e50_4e4d_b68e_e0b238427cb3)
                    {
                        BreakAt(context, "fbf2a4c3-8e50-4e4d-b68e-e0b238427cb3");
                        divLeft = GetValue<int>("fbf2a4c3-8e50-4e4d-b68e-e0b238427cb3", "左参");
                        divRight = GetValue<int>("fbf2a4c3-8e50-4e4d-b68e-e0b238427cb3", "右参");
                    }
                }
                // Integer division truncates, so 246 / 100 gives 2. A divisor set to zero at the
                // break throws DivideByZeroException, which the catch logs, and every later step
                // is skipped.
                var hundreds = divLeft / divRight;
                if (CanDebug(context))
                {
                    Gather(context, "fbf2a4c3-8e50-4e4d-b68e-e0b238427cb3", "结果", hundreds, typeof(int), false);
                }

                // The implicit int-to-float conversion is exact while the quotient stays within
                // 2^24 in magnitude.
                float hundredsValue = hundreds;
                if (CanDebug(context))
                {
                    Gather(context, "d157142a-e491-47bc-a035-d3d2335c540b", "meshPartIndex", hundredsMeshPart, typeof(int), true);
                    Gather(context, "d157142a-e491-47bc-a035-d3d2335c540b", "materialIndex", hundredsMaterial, typeof(int), true);
                    Gather(context, "d157142a-e491-47bc-a035-d3d2335c540b", "valueName", hundredsName, typeof(string), true);
                    Gather(context, "d157142a-e491-47bc-a035-d3d2335c540b", "value", hundredsValue, typeof(float), true);
                    if (BreakEnable_d157142a_e491_47bc_a035_d3d2335c540b)
                    {
                        BreakAt(context, "d157142a-e491-47bc-a035-d3d2335c540b");
                        hundredsMeshPart = GetValue<int>("d157142a-e491-47bc-a035-d3d2335c540b", "meshPartIndex");
                        hundredsMaterial = GetValue<int>("d157142a-e491-47bc-a035-d3d2335c540b", "materialIndex");
                        hundredsName = GetValue<string>("d157142a-e491-47bc-a035-d3d2335c540b", "valueName");
                        // The value was gathered as float, so the runner must still hold a float
                        // here, or the unbox throws.
                        hundredsValue = GetValue<float>("d157142a-e491-47bc-a035-d3d2335c540b", "value");
                    }
                }
                // Mesh part and material both default to index 0, and only the value name tells
                // the three digit writes apart, unless a break replaced the indices.
                SetScoreBoardValue(hundredsMeshPart, hundredsMaterial, hundredsName, hundredsValue);

                // decade = (score % 100) / 10
                var decadeMeshPart = 0;
                var decadeMaterial = 0;
                var decadeName = "decade";
                var decadeKey = "score";
                if (CanDebug(context))
                {
                    Gather(context, "262fd92f-5a8d-46d5-86ba-ebebe9e54054", "key", decadeKey, typeof(string), true);
                    if (BreakEnable_262fd92f_5a8d_46d5_86ba_ebebe9e54054)
                    {
                        BreakAt(context, "262fd92f-5a8d-46d5-86ba-ebebe9e54054");
                        decadeKey = GetValue<string>("262fd92f-5a8d-46d5-86ba-ebebe9e54054", "key");
                    }
                }
                // Read a third time, independently of the hundreds step, so a key changed at the
                // hundreds break does not carry over to this digit.
                var decadeScore = CSUtility.ParamManager.GetParam_Int32(decadeKey);
                if (CanDebug(context))
                {
                    Gather(context, "262fd92f-5a8d-46d5-86ba-ebebe9e54054", "返回值", decadeScore, typeof(int), false);
                }

                var modNumber = decadeScore;
                var modDivisor = 100;
                if (CanDebug(context))
                {
                    Gather(context, "6abae9c4-6aeb-4bf2-b8eb-46b0bc52b8dd", "number", modNumber, typeof(int), true);
                    Gather(context, "6abae9c4-6aeb-4bf2-b8eb-46b0bc52b8dd", "divisor", modDivisor, typeof(int), true);
                    if (BreakEnable_6abae9c4_6aeb_4bf2_b8eb_46b0bc52b8dd)
                    {
                        BreakAt(context, "6abae9c4-6aeb-4bf2-b8eb-46b0bc52b8dd");
                        modNumber = GetValue<int>("6abae9c4-6aeb-4bf2-b8eb-46b0bc52b8dd", "number");
                        modDivisor = GetValue<int>("6abae9c4-6aeb-4bf2-b8eb-46b0bc52b8dd", "divisor");
                    }
                }
                // This remainder is also the starting number for the units step below, so it is
                // not computed a second time.
                var remainder = CSUtility.Support.Math.Mod(modNumber, modDivisor);
                if (CanDebug(context))
                {
                    Gather(context, "6abae9c4-6aeb-4bf2-b8eb-46b0bc52b8dd", "返回值", remainder, typeof(int), false);
                }

                var decadeLeft = remainder;
                // An int divided by a uint is promoted to long, so the quotient is kept and
                // gathered as long. With a remainder of 46, 46 / 10 gives 4.
                uint decadeRight = 10u;
                if (CanDebug(context))
                {
                    Gather(context, "81ed8d6f-6532-4d78-b3f3-af9ef1d2cb66", "左参", decadeLeft, typeof(int), true);
                    Gather(context, "81ed8d6f-6532-4d78-b3f3-af9ef1d2cb66", "右参", decadeRight, typeof(uint), true);
                    if (BreakEnable_81ed8d6f_6532_4d78_b3f3_af9ef1d2cb66)
                    {
                        BreakAt(context, "81ed8d6f-6532-4d78-b3f3-af9ef1d2cb66");
                        decadeLeft = GetValue<int>("81ed8d6f-6532-4d78-b3f3-af9ef1d2cb66", "左参");
                        // Read back as uint to match the gathered type; an int held by the runner
                        // under this name would fail the unbox.
                        decadeRight = GetValue<uint>("81ed8d6f-6532-4d78-b3f3-af9ef1d2cb66", "右参");
                    }
                }
                // Signed long division truncates toward zero, so a remainder of -46 gives -4.
                long decade = decadeLeft / (long)decadeRight;
                if (CanDebug(context))
                {
                    Gather(context, "81ed8d6f-6532-4d78-b3f3-af9ef1d2cb66", "结果", decade, typeof(long), false);
                }

                // The long converts to float implicitly; the digits written here are small enough
                // to be exact.
                float decadeValue = decade;
                if (CanDebug(context))
                {
                    Gather(context, "586ad7de-2044-4c5c-bee1-500297685434", "meshPartIndex", decadeMeshPart, typeof(int), true);
                    Gather(context, "586ad7de-2044-4c5c-bee1-500297685434", "materialIndex", decadeMaterial, typeof(int), true);
                    Gather(context, "586ad7de-2044-4c5c-bee1-500297685434", "valueName", decadeName, typeof(string), true);
                    Gather(context, "586ad7de-2044-4c5c-bee1-500297685434", "value", decadeValue, typeof(float), true);
                    if (BreakEnable_586ad7de_2044_4c5c_bee1_500297685434)
                    {
                        BreakAt(context, "586ad7de-2044-4c5c-bee1-500297685434");
                        decadeMeshPart = GetValue<int>("586ad7de-2044-4c5c-bee1-500297685434", "meshPartIndex");
                        decadeMaterial = GetValue<int>("586ad7de-2044-4c5c-bee1-500297685434", "materialIndex");
                        decadeName = GetValue<string>("586ad7de-2044-4c5c-bee1-500297685434", "valueName");
                        decadeValue = GetValue<float>("586ad7de-2044-4c5c-bee1-500297685434", "value");
                    }
                }
                SetScoreBoardValue(decadeMeshPart, decadeMaterial, decadeName, decadeValue);

                // unit = (score % 100) % 10
                var unitMeshPart = 0;
                var unitMaterial = 0;
                var unitName = "unit";
                // This starts from the tens step's remainder, not from the raw score. A number
                // changed at the modulo node's break therefore flows into this digit too, while an
                // edited left operand at the tens division does not.
                var unitNumber = remainder;
                var unitDivisor = 10;
                if (CanDebug(context))
                {
                    Gather(context, "fc990ed4-b897-405c-a929-6c09b6b29bb5", "number", unitNumber, typeof(int), true);
                    Gather(context, "fc990ed4-b897-405c-a929-6c09b6b29bb5", "divisor", unitDivisor, typeof(int), true);
                    if (BreakEnable_fc990ed4_b897_405c_a929_6c09b6b29bb5)
                    {
                        BreakAt(context, "fc990ed4-b897-405c-a929-6c09b6b29bb5");
                        unitNumber = GetValue<int>("fc990ed4-b897-405c-a929-6c09b6b29bb5", "number");
                        unitDivisor = GetValue<int>("fc990ed4-b897-405c-a929-6c09b6b29bb5", "divisor");
                    }
                }
                var unit = CSUtility.Support.Math.Mod(unitNumber, unitDivisor);
                if (CanDebug(context))
                {
                    Gather(context, "fc990ed4-b897-405c-a929-6c09b6b29bb5", "返回值", unit, typeof(int), false);
                }

                float unitValue = unit;
                if (CanDebug(context))
                {
                    Gather(context, "532c7c1d-a57b-43a8-848e-b151cb639c4e", "meshPartIndex", unitMeshPart, typeof(int), true);
                    Gather(context, "532c7c1d-a57b-43a8-848e-b151cb639c4e", "materialIndex", unitMaterial, typeof(int), true);
                    Gather(context, "532c7c1d-a57b-43a8-848e-b151cb639c4e", "valueName", unitName, typeof(string), true);
                    Gather(context, "532c7c1d-a57b-43a8-848e-b151cb639c4e", "value", unitValue, typeof(float), true);
                    if (BreakEnable_532c7c1d_a57b_43a8_848e_b151cb639c4e)
                    {
                        BreakAt(context, "532c7c1d-a57b-43a8-848e-b151cb639c4e");
                        unitMeshPart = GetValue<int>("532c7c1d-a57b-43a8-848e-b151cb639c4e", "meshPartIndex");
                        unitMaterial = GetValue<int>("532c7c1d-a57b-43a8-848e-b151cb639c4e", "materialIndex");
                        unitName = GetValue<string>("532c7c1d-a57b-43a8-848e-b151cb639c4e", "valueName");
                        unitValue = GetValue<float>("532c7c1d-a57b-43a8-848e-b151cb639c4e", "value");
                    }
                }
                // If this write throws, the effect below is not played.
                SetScoreBoardValue(unitMeshPart, unitMaterial, unitName, unitValue);

                // effectId 102b7e34-fb71-4a59-9f55-491829ded245
                var effectId = CSUtility.Support.IHelper.GuidTryParse("102b7e34-fb71-4a59-9f55-491829ded245");
                //位置 x 37 z 68 y 2
                var position = new SlimDX.Vector3(x:37f, y:2f, z:68f);
                if (CanDebug(context))
                {
                    Gather(context, "a8c6f4af-82f3-493c-b243-bcc822298c64", "effectId", effectId, typeof(Guid), true);
                    // Gathered as Guid and Vector3 and read back as the same struct types, so the
                    // runner must hold exactly those types under these names.
                    Gather(context, "a8c6f4af-82f3-493c-b243-bcc822298c64", "position", position, typeof(SlimDX.Vector3), true);
                    if (BreakEnable_a8c6f4af_82f3_493c_b243_bcc822298c64)
                    {
                        BreakAt(context, "a8c6f4af-82f3-493c-b243-bcc822298c64");
                        effectId = GetValue<Guid>("a8c6f4af-82f3-493c-b243-bcc822298c64", "effectId");
                        position = GetValue<SlimDX.Vector3>("a8c6f4af-82f3-493c-b243-bcc822298c64", "position");
                    }
                }
                //播放特效102b7e34-fb71-4a59-9f55-491829ded245
                var ret = CCore.World.World_EventContext.PlayEffect(effectId:effectId, position:position);
                // A null result only skips reporting the returned actor. This is the last step, so
                // nothing else is lost.
                if (ret == null)
                {
                    return;
                }
                if (CanDebug(context))
                {
                    Gather(context, "a8c6f4af-82f3-493c-b243-bcc822298c64", "返回值", ret, typeof(CCore.World.EffectActor), false);
                }
            }
            catch (Exception ex)
            {
                // Every failure above ends up here. The exception text is logged and Invoke
                // returns normally, so the caller never sees the exception, and work already done,
                // such as the score increment, stays done.
                CCore.Log.FileLog.WriteLine("Class_96695dc1_a9e0_43dd_9983_1cc1b1ac2ac6.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
