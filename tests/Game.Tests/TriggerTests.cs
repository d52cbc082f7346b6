using System;
using CCore.World;
using CSUtility.Map.Trigger;
using SlimDX;
using Xunit;

namespace Game.Tests
{
    public class TriggerTests
    {
        // loads the callbacks' assembly
        static TriggerTests()
        {
            typeof(EventCallBack.Class_96695dc1_a9e0_43dd_9983_1cc1b1ac2ac6).ToString();
        }

        static T Placed<T>(T actor, Vector3 pos) where T : Actor
        {
            actor.SetPlacement(new CSUtility.Component.StandardPlacement(actor));
            actor.Placement.SetLocation(ref pos);
            return actor;
        }

        [Fact]
        public void RoleWalkingThroughATriggerFiresTheCallbacksItsDataNames()
        {
            // 041 (enter) adds 1 to "score"
            var data = new TriggerData { Id = Guid.NewGuid(), OnCreate = Guid.Parse("3b1f0d2e-7c4a-4e8b-9f6d-2a5c8e1b7d40"),
                OnEnter = Guid.Parse("96695dc1-a9e0-43dd-9983-1cc1b1ac2ac6"), OnLeave = Guid.Parse("3b1f0d2e-7c4a-4e8b-9f6d-2a5c8e1b7d41") };
            var trigger = new TriggerActor();
            trigger.Initialize(new TriggerActorInit { TriggerData = data });
            var role = new CCore.World.Role.RoleActor();
            role.Initialize(new ActorInit { ProcessTriggerEnable = true });
            var world = new World();
            world.AddActor(Placed(trigger, Vector3.Zero));
            world.AddActor(Placed(role, new Vector3(3, 0, 0)));
            var score = CSUtility.ParamManager.GetParam_Int32("score");
            Assert.Same(trigger, EventCallBack.Class_3b1f0d2e_7c4a_4e8b_9f6d_2a5c8e1b7d40.Created);
            world.Tick(16);
            Assert.Equal(score, CSUtility.ParamManager.GetParam_Int32("score"));
            role.Placement.SetLocation(new Vector3(0.2f, 0, 0));
            world.Tick(16);
            Assert.Equal(score + 1, CSUtility.ParamManager.GetParam_Int32("score"));
            Assert.Same(trigger, role.TriggerActor);
            Assert.Null(EventCallBack.Class_3b1f0d2e_7c4a_4e8b_9f6d_2a5c8e1b7d41.Left);

            role.Placement.SetLocation(new Vector3(3, 0, 0));
            world.Tick(16);
            Assert.Null(role.TriggerActor);
            Assert.Same(role, EventCallBack.Class_3b1f0d2e_7c4a_4e8b_9f6d_2a5c8e1b7d41.Left);
        }

        [Fact]
        public void LightRunsItsTickCallbackInTheWorldTick()
        {
            // 092 sets the flicker's ambient colour
            var light = new CCore.Light.Light();
            var actor = new Actor();
            light.Initialize(new CCore.Light.LightInit { OnTickId = Guid.Parse("a1e534c7-6a89-4e6b-9e23-570f2e3511b6") }, actor);
            actor.Visual = light;
            var world = new World();
            world.AddActor(actor);
            world.Tick(16);
            Assert.Equal((242, 100, 53), (light.Ambient.R, light.Ambient.G, light.Ambient.B));
        }
    }
}

namespace EventCallBack
{
    public class Class_3b1f0d2e_7c4a_4e8b_9f6d_2a5c8e1b7d40
    {
        public static object Created;
        public static FOnCreate EventCall = (data, trigger, context) => Created = data.Actor;
    }

    public class Class_3b1f0d2e_7c4a_4e8b_9f6d_2a5c8e1b7d41
    {
        public static object Left;
        public static FOnLeave EventCall = (data, trigger, context) => Left = data.Actor;
    }
}
