/*
 * Exercises CSUtility through xUnit facts, each against the library's shared singletons or static
 * managers. The facts cover saving and loading Copyable objects through their DataValue
 * properties, CopyFrom, ConcurentObjManager iteration and XML, finding generated callback and
 * state-machine assemblies by Guid, logic timers, ParamManager arrays and DataTemplateManager
 * lookups. The nested types are fixtures: Settings and Inner carry the attributes under test, and
 * Host is the smallest IStateHost a machine can run on. Facts that write files use TempFile paths
 * or unique keys, so they do not collide with other runs or with entries left in the shared
 * managers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CSUtility;
using CSUtility.AISystem;
using CSUtility.Data;
using CSUtility.Helper;
using CSUtility.Support;
using Xunit;

namespace Game.Tests
{
    public class CSUtilityTests
    {
        /// <summary>
        /// High is not the default value, so a round trip that dropped the mode would fail the
        /// check.
        /// </summary>
        public enum EMode
        {
            Low,
            High,
        }

        /// <summary>
        /// Settings holds Inner both directly and as dictionary values, so saving and copying must
        /// handle nested Copyable objects.
        /// </summary>
        public class Inner : Copyable
        {
            [DataValue("Speed")]
            public float Speed { get; set; }
        }

        public class Settings : Copyable
        {
            /// <summary>
            /// The value "a&lt;b" below puts a '&lt;' in this string, so the save must keep that
            /// character intact.
            /// </summary>
            [DataValue("Name", true)]
            public string Name { get; set; }
            [DataValue("Id")]
            public Guid Id { get; set; }
            [DataValue("Mode")]
            public EMode Mode { get; set; }
            /// <summary>
            /// The fact stores 3, 1, 2 and expects the same order back, so the list is neither
            /// sorted nor reordered.
            /// </summary>
            [DataValue("Levels")]
            public List<int> Levels { get; set; } = new List<int>();
            [DataValue("Inner")]
            public Inner Inner { get; set; } = new Inner();
            [DataValue("Speeds")]
            public Dictionary<string, Inner> Speeds { get; set; } = new Dictionary<string, Inner>();
            /// <summary>
            /// Secret is saved like the rest, but DoNotCopy keeps CopyFrom from copying it: the
            /// copy stays 0.
            /// </summary>
            [DataValue("Secret"), DoNotCopy]
            public int Secret { get; set; }
            /// <summary>
            /// Without DataValue this property is neither saved nor loaded, so a 7 saved here comes
            /// back as 0.
            /// </summary>
            public int NotSaved { get; set; }
        }

        /// <summary>
        /// The attribute gives both the folder and the extension. For id 7, GetTemplateFile builds
        /// "Template/CsuTest/7.csut".
        /// </summary>
        [DataTemplate(".csut", "CsuTest")]
        public class CsuTemplate
        {
            [DataValue("Name")]
            public string Name { get; set; }
        }

        /// <summary>
        /// ToState must report each switch through SetCurrentState, since the fact reads
        /// CurrentState afterwards. FSMOnToState does nothing here.
        /// </summary>
        class Host : IStateHost
        {
            public State CurrentState { get; private set; }
            public FStateMachine AIStates { get; set; }
            public void SetCurrentState(State state)
            {
                CurrentState = state;
            }
            public void FSMOnToState(State curState, StateParameter param, State newCurState, State newTarState)
            {
            }
        }

        /// <summary>
        /// A new Guid per call, in "N" form (32 hex digits, no hyphens), keeps paths unique. The
        /// file is not created, and the missing-file fact relies on that.
        /// </summary>
        static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), "csu_" + Guid.NewGuid().ToString("N") + ".cfg");
        }

        [Fact]
        public void SavedSettingsComeBackThroughFillProperty()
        {
            var file = TempFile();
            var saved = new Settings { Name = "a<b", Id = Guid.NewGuid(), Mode = EMode.High, NotSaved = 7 };
            saved.Levels.AddRange(new[] { 3, 1, 2 });
            saved.Inner.Speed = 1.5f;
            saved.Speeds["run"] = new Inner { Speed = 3 };
            Assert.True(IConfigurator.SaveProperty(saved, "Settings", file));

            var loaded = new Settings();
            // The file is deleted before the value checks, so a failing check leaves nothing
            // behind.
            Assert.True(IConfigurator.FillProperty(loaded, file));
            File.Delete(file);
            Assert.Equal("a<b", loaded.Name);
            Assert.Equal(saved.Id, loaded.Id);
            Assert.Equal(EMode.High, loaded.Mode);
            Assert.Equal(new[] { 3, 1, 2 }, loaded.Levels);
            Assert.Equal(1.5f, loaded.Inner.Speed);
            Assert.Equal(3, loaded.Speeds["run"].Speed);
            Assert.Equal(0, loaded.NotSaved);
        }

        [Fact]
        public void FillPropertyOfMissingFileIsFalseAndKeepsValues()
        {
            var settings = new Settings { Name = "keep" };
            // FillProperty on a path with no file gives false and leaves the object's values as
            // they were.
            Assert.False(IConfigurator.FillProperty(settings, TempFile()));
            Assert.Equal("keep", settings.Name);
        }

        [Fact]
        public void CopyFromCopiesSavedPropertiesDeeplyButNotDoNotCopy()
        {
            var src = new Settings { Name = "n", Secret = 5 };
            src.Inner.Speed = 2;
            var copy = new Settings();
            Assert.True(copy.CopyFrom(src));
            Assert.Equal("n", copy.Name);
            // Secret was 5 in the source. DoNotCopy keeps the copy at its default of 0.
            Assert.Equal(0, copy.Secret);
            // The copy gets its own Inner object carrying the source's values, not the source's
            // reference.
            Assert.NotSame(src.Inner, copy.Inner);
            Assert.Equal(2, copy.Inner.Speed);
        }

        [Fact]
        public void ConcurentObjManagerForEachHonoursEraseAndStop()
        {
            var objs = new ConcurentObjManager<int, string>();
            for (int i = 0; i < 4; i++)
                objs.Add(i, "v" + i);
            // A missing key gives null through the indexer instead of throwing.
            Assert.Null(objs[9]);
            // Erasing the even keys of 0..3 leaves 1 and 3, in that order.
            objs.For_Each((k, v, arg) => k % 2 == 0 ? EForEachResult.FER_Erase : EForEachResult.FER_Continue, null);
            Assert.Equal(new List<int> { 1, 3 }, objs.Keys);
            int visited = 0;
            // FER_Stop ends the walk after one entry, and For_Each then returns false.
            Assert.False(objs.For_Each((k, v, arg) => { visited++; return EForEachResult.FER_Stop; }, null));
            Assert.Equal(1, visited);
        }

        [Fact]
        public void ConcurentObjManagerXmlRoundTrip()
        {
            var file = TempFile();
            var objs = new ConcurentObjManager<Guid, string>();
            var id = Guid.NewGuid();
            objs[id] = "mesh/a.vms";
            objs.SaveXML(file);
            var loaded = new ConcurentObjManager<Guid, string>();
            Assert.True(loaded.LoadXML(file));
            File.Delete(file);
            Assert.Equal("mesh/a.vms", loaded[id]);
            // With the file already deleted, LoadXML returns false.
            Assert.False(loaded.LoadXML(file));
        }

        [Fact]
        public void GetCalleeOfUnknownOrEmptyGuidIsNull()
        {
            // An empty Guid, or one no callback has, gives null. GetValuedGUIDString swaps each
            // hyphen for an underscore, turning "c40f2ae9-a1c9-…" into "c40f2ae9_a1c9_…".
            Assert.Null(CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(Action), Guid.Empty));
            Assert.Null(CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(Action), Guid.NewGuid(), true));
            Assert.Equal("c40f2ae9_a1c9_4422_8659_4873e84f2f84", CSUtility.Program.GetValuedGUIDString(new Guid("c40f2ae9-a1c9-4422-8659-4873e84f2f84")));
        }

        [Fact]
        public void GetCalleeFindsACallbackByItsGuidAndInvokesIt()
        {
            // The generated class name is the callback Guid in GetValuedGUIDString form. Touching
            // its type ties this fact to that class's assembly, where the callback must be found.
            var asm = typeof(global::EventCallBack.Class_18ac9dd7_8d8a_46cc_9aec_430f99c49531).Assembly;
            var cb = EventCallBackManager.Instance.GetCallee(typeof(UISystem.WinBase.FWinKeyDown), new Guid("18ac9dd7-8d8a-46cc-9aec-430f99c49531"), true);
            Assert.Same(asm, cb.Assembly);
            bool called = false;
            // The lambda casts the callee to FWinKeyDown and calls it with null arguments. The
            // flag proves TryInvokeDelegate actually ran it.
            Assert.True(cb.TryInvokeDelegate((callee, context) =>
            {
                ((UISystem.WinBase.FWinKeyDown)callee)(null, null, context);
                called = true;
            }, false));
            Assert.True(called);
        }

        [Fact]
        public void StateMachine069RefusesBeAttackToWalkAndAllowsBeAttackToDeath()
        {
            // This is the same Guid the battle's crystal uses as its AIGuid. The template must
            // come from the assembly of the generated FSM class.
            var asm = typeof(FSM_dfd962c0_1a16_4974_b9d1_a4c3e65ce6ef_Client.StateSwitchDataIns).Assembly;
            var fsm = FStateMachineTemplateManager.Instance.GetFSMTemplate(new Guid("dfd962c0-1a16-4974-b9d1-a4c3e65ce6ef"), true);
            Assert.Same(asm, fsm.GetAssembly());
            Assert.Equal("Idle", fsm.DefaultState);
            Assert.Equal(6, fsm.StateTypes.Count);
            var host = new Host();
            host.AIStates = fsm.CreateStateMachine(host);
            host.SetCurrentState(host.AIStates.GetState("BeAttack"));
            // A refused switch returns false and leaves the state as it was.
            Assert.False(host.CurrentState.ToState("Walk"));
            Assert.Equal("BeAttack", host.CurrentState.StateName);
            Assert.True(host.CurrentState.ToState("Death"));
            Assert.Equal("Death", host.CurrentState.StateName);
            // Once in Death, the machine refuses a switch back to Idle.
            Assert.False(host.CurrentState.ToState("Idle"));
        }

        [Fact]
        public void LogicTimerFiresAfterItsIntervalUntilStopped()
        {
            int fired = 0, removedFired = 0;
            // The callback returns 1 < 2 (true) on its first fire, which keeps the timer, and 2 <
            // 2 (false) on its second, which ends it. It therefore fires exactly twice.
            LogicTimerManager.Instance.AddLogicTimer("csu_timer", 100, (name, context) => ++fired < 2);
            LogicTimerManager.Instance.AddLogicTimer("csu_removed", 10, (name, context) => ++removedFired > 0);
            // Removed before any tick, this timer never fires, even though its interval of 10 is
            // shorter than the first tick.
            LogicTimerManager.Instance.RemoveLogicTimer("csu_removed");
            LogicTimerManager.Instance.Tick(60);
            Assert.Equal(0, fired);
            // Time adds up across ticks: 60 alone fires nothing, and a total of 120 passes the
            // interval of 100.
            LogicTimerManager.Instance.Tick(60);
            Assert.Equal(1, fired);
            LogicTimerManager.Instance.Tick(100);
            LogicTimerManager.Instance.Tick(500);
            Assert.Equal(2, fired);
            Assert.Equal(0, removedFired);
        }

        [Fact]
        public void ParamManagerArrayRules()
        {
            // ParamManager is static, so a Guid in the key keeps this fact clear of entries left
            // by other runs.
            var key = "csu_array_" + Guid.NewGuid();
            Assert.Null(ParamManager.GetParam_Array(key));
            ParamManager.AddParam_Array(key, "a");
            ParamManager.AddParam_Array(key, 2);
            ParamManager.AddParam_Array(key, "a");
            // The array holds "a", 2, "a". Index 3 is past its end and gives null.
            Assert.Null(ParamManager.GetParam_ArrayIndex(key, 3));
            // Only the first "a" goes, and index 5 is out of range, so nothing more is removed: 2
            // and "a" remain.
            ParamManager.RemoveParam_ArrayValue(key, "a");
            ParamManager.RemoveParam_ArrayIndex(key, 5);
            Assert.Equal(new object[] { 2, "a" }, ParamManager.GetParam_Array(key));
            ParamManager.ClearParam_Array(key);
            Assert.Equal(0, ParamManager.GetParam_ArrayCount(key));
            // Clearing empties the array but keeps the key.
            Assert.True(ParamManager.ExistParam(key));

            ParamManager.SetParam_Int32(key + "i", 5);
            // The key already holds an Int32, so adding to it as an array changes nothing: the
            // count stays 0 and the value stays 5.
            ParamManager.AddParam_Array(key + "i", 1);
            Assert.Equal(0, ParamManager.GetParam_ArrayCount(key + "i"));
            Assert.Equal(5, ParamManager.GetParam_Int32(key + "i"));
        }

        [Fact]
        public void DataTemplateLoadsByIdAndIsKept()
        {
            var file = DataTemplateManager<ushort, CsuTemplate>.GetTemplateFile(7);
            Assert.Equal("Template/CsuTest/7.csut", file);
            // The template is written at the absolute path the manager reads the relative file
            // from.
            var abs = IFileManager.Instance._GetAbsPathFromRelativePath(file);
            IConfigurator.SaveProperty(new CsuTemplate { Name = "seven" }, "CsuTemplate", abs);
            var template = DataTemplateManager<ushort, CsuTemplate>.Instance.GetDataTemplate(7);
            File.Delete(abs);
            Assert.Equal("seven", template.Name);
            // The file is already deleted, yet the same instance comes back, so the manager keeps
            // a loaded template in memory.
            Assert.Same(template, DataTemplateManager<ushort, CsuTemplate>.Instance.GetDataTemplate(7));
            // With true the call gives null now that the file is gone. Id 8 never had a file, so
            // it also gives null.
            Assert.Null(DataTemplateManager<ushort, CsuTemplate>.Instance.GetDataTemplate(7, true));
            Assert.Null(DataTemplateManager<ushort, CsuTemplate>.Instance.GetDataTemplate(8));
        }
    }
}
