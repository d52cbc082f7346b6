using System.Collections.Generic;
using Logic.Item;
using Xunit;

namespace Game.Tests
{
    public class LogicTests
    {
        [Fact]
        public void ItemCommonRulesReadTheTemplate()
        {
            var common = new ItemCommon();
            // RighthandSword is the only weapon type, so any other type misses.
            common.Weapon = new List<EItemType> { EItemType.RighthandSword };
            common.WeaponInheritInfo = new List<ItemInheritInfo>
            {
                new ItemInheritInfo { NeedGold = 100, InheritStoneNum = 1 },
                new ItemInheritInfo { NeedGold = 250, InheritStoneNum = 3 },
            };
            // Kept as a reference so the lookup can be checked to return this very object.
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

            // Level 2 reads the second inherit entry (250 gold, 3 stones), so levels count from 1.
            Assert.Equal(250u, common.GetInheritGold(EItemType.RighthandSword, 2));
            Assert.Equal(3, common.GetInheritStoneNum(EItemType.RighthandSword, 2));
            // Level 3 is past the two entries and gives 0 instead of failing.
            Assert.Equal(0u, common.GetInheritGold(EItemType.RighthandSword, 3));
            // Ring is not in Weapon, so the lookup gives 0.
            Assert.Equal(0u, common.GetInheritGold(EItemType.Ring, 1));
            Assert.Same(lv2, common.GetItemIntensify(EItemType.RighthandSword, ItemQuality.Common, 2));
            // Level 0 has no entry below the first, so the answer is null.
            Assert.Null(common.GetItemIntensify(EItemType.RighthandSword, ItemQuality.Common, 0));
            Assert.Null(common.GetItemIntensify(EItemType.RighthandSword, ItemQuality.Excellent, 1));
            // Id 9 is in the second jewel list, so its level is 2; an id in no list, such as 5,
            // gives 255.
            Assert.Equal(2, common.GetJewelLevelInList(9));
            Assert.Equal(255, common.GetJewelLevelInList(5));
        }
    }
}
