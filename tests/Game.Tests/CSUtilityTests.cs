using System;
using System.Collections.Generic;
using System.IO;
using CSUtility.Support;
using Xunit;

namespace Game.Tests
{
    public class CSUtilityTests
    {
        public enum EMode
        {
            Low,
            High,
        }

        public class Inner : Copyable
        {
            [DataValue("Speed")]
            public float Speed { get; set; }
        }

        public class Settings : Copyable
        {
            [DataValue("Name", true)]
            public string Name { get; set; }
            [DataValue("Id")]
            public Guid Id { get; set; }
            [DataValue("Mode")]
            public EMode Mode { get; set; }
            [DataValue("Levels")]
            public List<int> Levels { get; set; } = new List<int>();
            [DataValue("Inner")]
            public Inner Inner { get; set; } = new Inner();
            [DataValue("Secret"), DoNotCopy]
            public int Secret { get; set; }
            public int NotSaved { get; set; }
        }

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
            Assert.True(IConfigurator.SaveProperty(saved, "Settings", file));

            var loaded = new Settings();
            Assert.True(IConfigurator.FillProperty(loaded, file));
            File.Delete(file);
            Assert.Equal("a<b", loaded.Name);
            Assert.Equal(saved.Id, loaded.Id);
            Assert.Equal(EMode.High, loaded.Mode);
            Assert.Equal(new[] { 3, 1, 2 }, loaded.Levels);
            Assert.Equal(1.5f, loaded.Inner.Speed);
            Assert.Equal(0, loaded.NotSaved);
        }

        [Fact]
        public void FillPropertyOfMissingFileIsFalseAndKeepsValues()
        {
            var settings = new Settings { Name = "keep" };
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
            Assert.Equal(0, copy.Secret);
            Assert.NotSame(src.Inner, copy.Inner);
            Assert.Equal(2, copy.Inner.Speed);
        }

        [Fact]
        public void ConcurentObjManagerForEachHonoursEraseAndStop()
        {
            var objs = new ConcurentObjManager<int, string>();
            for (int i = 0; i < 4; i++)
                objs.Add(i, "v" + i);
            Assert.Null(objs[9]);
            objs.For_Each((k, v, arg) => k % 2 == 0 ? EForEachResult.FER_Erase : EForEachResult.FER_Continue, null);
            Assert.Equal(new List<int> { 1, 3 }, objs.Keys);
            int visited = 0;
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
            Assert.False(loaded.LoadXML(file));
        }

        [Fact]
        public void GetCalleeOfUnknownOrEmptyGuidIsNull()
        {
            Assert.Null(CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(Action), Guid.Empty));
            Assert.Null(CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(Action), Guid.NewGuid(), true));
            Assert.Equal("c40f2ae9_a1c9_4422_8659_4873e84f2f84", CSUtility.Program.GetValuedGUIDString(new Guid("c40f2ae9-a1c9-4422-8659-4873e84f2f84")));
        }
    }
}
