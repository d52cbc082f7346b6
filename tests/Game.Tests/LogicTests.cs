using System.Collections.Generic;
using Logic.Item;
using PhysX;
using PhysX.Collider;
using PhysX.Rigid;
using SlimDX;
using Xunit;

namespace Game.Tests
{
    public class LogicTests
    {
        [Fact]
        public void RigidBodyFromDataHoldsItsColliders()
        {
            var data = new PhysicsBodyData();
            var box = new PhysicsBoxColliderData(new Vector3(1, 2, 3), new Vector3(0, 1, 0), Quaternion.Identity);
            var capsule = new PhysicsCapsuleColliderData(0.5f, CapsuleAxis.Y, 2, Vector3.Zero, Quaternion.Identity);
            data.AddColliderData(box);
            data.AddColliderData(capsule);

            var scene = PhysicsScene.CreatePhysicsScene("LogicTests");
            var body = PhysicsRigidBody.CreateRigidBodyWithData(scene, data);

            Assert.Equal(RigidBodyType.eDynamic, body.Type);
            Assert.Equal(2, body.CollidersList.Count);
            var boxCol = Assert.IsType<PhysicsBoxCollider>(body.CollidersList[0]);
            Assert.Equal(new Vector3(1, 2, 3), boxCol.Scale);
            Assert.Same(box, boxCol.ColliderData);
            var capCol = Assert.IsType<PhysicsCapsuleCollider>(body.CollidersList[1]);
            Assert.Equal(0.5f, capCol.Radius);
            Assert.Equal(2f, capCol.HalfHeight);
            Assert.Equal(CapsuleAxis.Y, capCol.Direction);
            // The default body material's frictions and restitution pick the shared collider material.
            Assert.Same(PhysicsMaterialManager.Instance.LoadMaterial(0.1f, 0.1f, 0.1f), capCol.ColliderMaterial);
            Assert.Equal(data.ID, body.ID);
        }

        [Fact]
        public void ItemCommonRulesReadTheTemplate()
        {
            var common = new ItemCommon();
            common.Weapon = new List<EItemType> { EItemType.RighthandSword };
            common.WeaponInheritInfo = new List<ItemInheritInfo>
            {
                new ItemInheritInfo { NeedGold = 100, InheritStoneNum = 1 },
                new ItemInheritInfo { NeedGold = 250, InheritStoneNum = 3 },
            };
            var lv2 = new ItemIntensifyInfo { BindGold = 40 };
            common.WeaponStrenInfo = new List<ItemQualityInfo>
            {
                new ItemQualityInfo { Quality = ItemQuality.Common, arrIntemsify = new List<ItemIntensifyInfo> { new ItemIntensifyInfo(), lv2 } },
            };
            common.AllJewelsList = new List<JewelDatas>
            {
                new JewelDatas { JewelId = new List<ushort> { 7 } },
                new JewelDatas { JewelId = new List<ushort> { 8, 9 } },
            };

            Assert.Equal(250u, common.GetInheritGold(EItemType.RighthandSword, 2));
            Assert.Equal(3, common.GetInheritStoneNum(EItemType.RighthandSword, 2));
            Assert.Equal(0u, common.GetInheritGold(EItemType.RighthandSword, 3));
            Assert.Equal(0u, common.GetInheritGold(EItemType.Ring, 1));
            Assert.Same(lv2, common.GetItemIntensify(EItemType.RighthandSword, ItemQuality.Common, 2));
            Assert.Null(common.GetItemIntensify(EItemType.RighthandSword, ItemQuality.Common, 0));
            Assert.Null(common.GetItemIntensify(EItemType.RighthandSword, ItemQuality.Excellent, 1));
            Assert.Equal(2, common.GetJewelLevelInList(9));
            Assert.Equal(255, common.GetJewelLevelInList(5));
        }
    }
}
