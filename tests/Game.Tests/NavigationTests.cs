/*
 * Navigation around the obstacles that roles store (RoleActor.SetDynamicNavPos): a walk's path
 * (RoleActor.RoleChange2Move) goes around a standing role, and a line stops where it first meets one.
 */
using System;
using System.Linq;
using CCore.Navigation;
using CSUtility.AISystem.States;
using SlimDX;
using Xunit;

namespace Game.Tests
{
    // The obstacles are kept for the map HallStage names, which other tests change.
    [Collection("Stages")]
    public class NavigationTests : IDisposable
    {
        static Client.Role.RoleActor MakeRole(Vector3 pos)
        {
            // Role template 60069 names state machine 069 (its Walk state) and radius 1.
            typeof(FSM_dfd962c0_1a16_4974_b9d1_a4c3e65ce6ef_Client.StateSwitchDataIns).ToString();
            CSUtility.Data.RoleTemplateInitFactory.Instance = new GameData.InitFactory.RoleTemplateInitFactory();
            var template = new CSUtility.Data.RoleTemplateBase { AIGuid = Guid.Parse("dfd962c0-1a16-4974-b9d1-a4c3e65ce6ef"), Radius = 1 };
            CSUtility.Support.IConfigurator.SaveProperty(template, "RoleTemplate", "Template/Role/60069.rt");
            var role = new Client.Role.RoleActor();
            role.InitRoleActor(new CSUtility.Data.MonsterDataBase { TemplateId = 60069 });
            role.SetPlacement(new CSUtility.Component.StandardPlacement(role));
            role.Placement.SetLocation(ref pos);
            role.SetDynamicNavPos(pos);
            return role;
        }

        public NavigationTests()
        {
            // A standing role blocks a round of radius 1.3 around (5, 0).
            MakeRole(new Vector3(5, 0, 0));
        }

        public void Dispose()
        {
            // Another map: the obstacles of this one are dropped.
            Navigation.Instance.NavigationData.SetDynamicNavData(Guid.NewGuid(), 0, 0, 0, false);
        }

        [Fact]
        public void AWalkGoesAroundAStandingRole()
        {
            // The walker's own obstacle, where it stands, does not stop it.
            var walker = MakeRole(new Vector3(-2, 0, 0));
            Client.Role.RoleActor.RoleChange2Move(walker, 10, 0);

            var parm = (IWalkParameter)walker.AIStates.GetState("Walk").Parameter;
            var points = new[] { parm.TargetPosition }.Concat(parm.TargetPositions).ToList();
            Assert.Equal("Walk", walker.CurrentState.StateName);
            Assert.True(points.Count > 1);
            Assert.Equal(new Vector2(10, 0), new Vector2(points.Last().X, points.Last().Z));
            var from = new Vector2(-2, 0);
            float x = 0, z = 0;
            foreach (var p in points)
            {
                Assert.False(Navigation.Instance.GetFarthestPathPointFromStartInLine(Guid.Empty, from.X, from.Y, p.X, p.Z, ref x, ref z));
                from = new Vector2(p.X, p.Z);
            }
        }

        [Fact]
        public void ALineStopsWhereItFirstMeetsAStandingRole()
        {
            Assert.True(Navigation.Instance.HasBarrier(0, 3.5f, -0.5f, 4, 0));
            Assert.False(Navigation.Instance.HasBarrier(0, 2.5f, -0.5f, 3, 0));
            float x = 0, z = 0;
            Assert.True(Navigation.Instance.GetFarthestPathPointFromStartInLine(Guid.Empty, 0, 0, 10, 0, ref x, ref z));
            Assert.Equal(3.7f, x, 3);
            Assert.Equal(0f, z, 3);
            Assert.False(Navigation.Instance.GetFarthestPathPointFromStartInLine(Guid.Empty, 0, 2, 10, 2, ref x, ref z));
            Assert.Equal(10f, x);
        }
    }
}
