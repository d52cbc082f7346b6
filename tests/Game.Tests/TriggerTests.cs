/*
 * Each trigger is built with its own id and an OnEnter callback id, placed in a World with a role,
 * and the role is moved by calling ProcessEnterTrigger at chosen points. The first test checks the
 * shared "score" parameter, the trigger the role records, and the role's state. The second gives a
 * light an OnTick callback and checks its ambient colour after a single world tick.
 */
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

        /// <summary>
        /// Each call makes a fresh trigger with a new Guid, so two triggers in one world never
        /// share an id. Only OnEnter is set.
        /// </summary>
        static TriggerActor Trigger(string onEnter, Vector3 pos)
        {
            var trigger = new TriggerActor();
            trigger.Initialize(new TriggerActorInit { TriggerData = new TriggerData { Id = Guid.NewGuid(), OnEnter = Guid.Parse(onEnter) } });
            // The placement is set first because SetLocation goes through trigger.Placement, which
            // this line creates.
            trigger.SetPlacement(new CSUtility.Component.StandardPlacement(trigger));
            trigger.Placement.SetLocation(ref pos);
            return trigger;
        }

        [Fact]
        public void RoleWalkingThroughTriggersFiresTheCallbacksTheirDataNames()
        {
            // 041 (enter) adds 1 to "score"; 014 (enter) puts the role in its Death state
            var world = new World();
            var scoring = Trigger("96695dc1-a9e0-43dd-9983-1cc1b1ac2ac6", Vector3.Zero);
            world.AddActor(scoring);
            world.AddActor(Trigger("2d619e92-c1c0-439d-8f6e-4b19a706146a", new Vector3(6, 0, 0)));
            var role = new Client.Role.RoleActor();
            role.InitRoleActor(new GameData.Role.PlayerData { TemplateId = 1005 });
            // ProcessTriggerEnable is switched on here; the role is added to the world only after
            // it is initialised.
            role.Initialize(new ActorInit { ProcessTriggerEnable = true });
            world.AddActor(role);
            // what the role's tick does where it stands
            void StandAt(Vector3 pos) => role.ProcessEnterTrigger(ref pos);
            // "score" is a process-wide parameter, so the test reads its current value and checks
            // changes against it rather than against zero.
            var score = CSUtility.ParamManager.GetParam_Int32("score");
            // At x = 3 the role stands away from both triggers (x = 0 and x = 6), so the score
            // must not move.
            StandAt(new Vector3(3, 0, 0));
            Assert.Equal(score, CSUtility.ParamManager.GetParam_Int32("score"));
            StandAt(new Vector3(0.2f, 0, 0));
            Assert.Equal(score + 1, CSUtility.ParamManager.GetParam_Int32("score"));
            // Entering also records the trigger on the role, and scoring alone leaves the role
            // Idle.
            Assert.Same(scoring, role.TriggerActor);
            Assert.Equal("Idle", role.CurrentState.StateName);

            StandAt(new Vector3(6, 0, 0));
            // Moving on to x = 6 leaves the scoring trigger, whose ProcessDatas then holds no
            // entry for the role, and enters the second trigger.
            Assert.Null(scoring.ProcessDatas.FindObj(role.Id));
            Assert.Equal("Death", role.CurrentState.StateName);
        }

        [Fact]
        public void LightRunsItsTickCallbackInTheWorldTick()
        {
            // 092 sets the flicker's ambient colour
            var light = new CCore.Light.Light();
            var actor = new Actor();
            // The light is initialised with its owner actor and then becomes that actor's Visual,
            // so World.Tick reaches it through the actor.
            light.Initialize(new CCore.Light.LightInit { OnTickId = Guid.Parse("a1e534c7-6a89-4e6b-9e23-570f2e3511b6") }, actor);
            actor.Visual = light;
            var world = new World();
            world.AddActor(actor);
            world.Tick(16);
            // A single Tick(16) is enough for the OnTick callback to have set the colour.
            Assert.Equal((242, 100, 53), (light.Ambient.R, light.Ambient.G, light.Ambient.B));
        }
    }
}
