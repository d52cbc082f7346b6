/*
 * Holds a character's items in a fixed-length array whose length comes from the player's data,
 * with empty slots held as null. InitBag creates a Bag tied to its owner and calls Init to
 * allocate the slots. AddItem builds an Item through Item.DangerousCreateItem, which writes the
 * owner's id into the item data, and puts it in the first null slot that FindEmptyPosition finds.
 * Lookups and removals scan the same array by item id or by slot index. Removing an item sets its
 * slot back to null so a later add can reuse it. Init must run before any other member, because
 * every scan reads the array it allocates.
 */
using System;

using Client.Role;
using Logic.Item;

namespace Client.Bag
{
    public class Bag
    {
        #region 额外信息

        /// <summary>
        /// 背包大小
        /// </summary>
        public UInt16 BagSize { get; set; }

        /// <summary>
        /// 背包里的东西
        /// </summary>
        private Item[] mBagItem = null;
        public Item[] BagItem
        {
            get { return mBagItem; }
        }

        /// <summary>
        /// 所属角色
        /// </summary>
        private Client.Role.RoleActor mOwnerRole = null;
        public Client.Role.RoleActor OwnerRole
        {
            get { return mOwnerRole; }
            set { mOwnerRole = value; }
        }

        #endregion

        ///<summary>
        /// 初始化
        ///</summary>
        public static Bag InitBag(RoleActor ower)
        {
            // Returns null when the player data is missing, so callers must check the result. ower
            // and ower.RoleData themselves are read without a check.
            if (null == ower.RoleData.PlayerData)
            {
                return null;
            }
            Bag bag = new Bag() { OwnerRole = ower};
            // A bag size of 0 gives an empty array, so every later add is dropped.
            bag.Init(ower.RoleData.PlayerData.BagSize);
            return bag;
        }

        ///<summary>
        /// 初始化数据
        ///</summary>
        public void Init(UInt16 size)
        {
            BagSize = size;
            // Every slot starts as null and counts as free. Calling Init again replaces the array
            // and drops any items it held.
            mBagItem = new Item[size];
        }

        /// <summary>
        /// 计算物品个数
        /// </summary>
        /// <returns></returns>
        public int ItemCount()
        {
            // Counts the occupied slots. For example, a bag of size 5 with items in slots 0 and 3
            // gives 2.
            int count = 0;
            foreach (var item in BagItem)
            {
                if (item != null)
                {
                    count++;
                }
            }
            return count;
        }

        #region 时间更新

        /// <summary>
        /// 时间更新
        /// </summary>
        /// <param name="elapsedMillisecond"></param>
        public void Tick(Int64 elapsedMillisecond)
        {
        }

        #endregion

        #region 功能实现

        /// <summary>
        /// 增加物品道具
        /// </summary>
        /// <param name="owner">拥有者</param>
        /// <param name="data">物品数据</param>
        public void AddItem(RoleActor owner, ItemData data)
        {
            // The item is created, and the owner id is written into data, before the check for
            // room. That change to data stays even when the bag is full.
            var newItem = Item.DangerousCreateItem(owner, data);
            var position = FindEmptyPosition();
            // A full bag yields UInt16.MaxValue, which is never below the array length, so the new
            // item is not stored.
            if (position >= BagItem.Length)
            {
                return;
            }
            BagItem[position] = newItem;
        }

        /// <summary>
        /// 找下一个空的位置
        /// </summary>
        /// <returns></returns>
        public virtual UInt16 FindEmptyPosition()
        {
            // Scans upward from slot 0, so the lowest free slot is used first. For example, with
            // slots 0 and 1 taken, 2 is returned. BagSize is the loop bound, so it must not exceed
            // the array length set by Init.
            for (UInt16 i = 0; i < BagSize; i++)
            {
                if (BagItem[i] == null)
                {
                    return i;
                }
            }
            return UInt16.MaxValue;
        }

        /// <summary>
        /// 从背包里删除物品
        /// </summary>
        /// <param name="itemId"></param>
        public Item DeleteItem(Guid itemId)
        {
            // The id search and the removal run under one lock on the bag instance. The index
            // overload called here takes no lock of its own.
            lock (this)
            {
                for (UInt16 i = 0; i < BagSize; i++)
                {
                    Item item = BagItem[i];
                    if (item != null && item.ItemData.ItemId == itemId)
                    {
                        // Only the first slot holding the id is cleared and its item returned.
                        // When no slot matches, the method returns null.
                        return DeleteItem(i);
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// 从背包里删除物品
        /// </summary>
        /// <param name="index"></param>
        public Item DeleteItem(UInt16 index)
        {
            // index must be below the array length, because nothing checks it here. Returns the
            // slot's previous content, which is null if the slot was already empty.
            var item = BagItem[index];
            BagItem[index] = null;

            return item;
        }

        /// <summary>
        /// 卖出物品
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="data"></param>
        public void SellItem(RoleActor owner, ItemData data)
        {
            
        }

        /// <summary>
        /// 根据ID来查找物品
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public Item FindItemById(Guid itemId)
        {
            // Skips empty slots and returns the first item with a matching ItemId, or null when
            // none matches.
            foreach (var item in BagItem)
            {
                if (item != null)
                {
                    if (item.ItemData.ItemId == itemId)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据position位置来查找物品
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        public Item FindItemByPositon(UInt16 pos)
        {
            // An out-of-range position, including the UInt16.MaxValue marker, returns null instead
            // of throwing.
            if (mBagItem.Length > pos)
            {
                return mBagItem[pos];
            }
            return null;
        }

        /// <summary>
        /// 是否装的下某个物品
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="num"></param>
        /// <param name="isBindState"></param>
        /// <returns></returns>
        public bool CanAddItem(UInt16 itemId, UInt16 num, SByte isBindState)
        {
            return false;
        }

        /// <summary>
        /// 是否可以减少N个物品
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="num"></param>
        /// <param name="isBindState"></param>
        /// <returns></returns>
        public bool EmptyItemNum(UInt16 itemId, UInt16 num, SByte isBindState)
        {
            return true;
        }

        #endregion
    }

    ///<summary>
    /// 道具
    ///</summary>
    public class Item
    {
        ///<summary>
        /// 危险的函数调用：请勿滥用
        ///</summary>
        public static Item DangerousCreateItem(RoleActor owner, ItemData data)
        {
            // With no template, no Item is built and null is returned. AddItem then stores that
            // null, so the slot stays free.
            if (null == data.Template)
            {
                return null;
            }

            // A null owner is allowed. OwnerId then keeps its old value and the item's OwnerRole
            // is null.
            if (null != owner)
            {
                data.OwnerId = owner.Id;
            }

            Item item = new Item(owner,data);
            return item;
        }

        ///<summary>
        /// 构造函数
        ///</summary>
        public Item(RoleActor role, ItemData data)
        {
            OwnerRole = role;
            ItemData = data;
        }

        ///<summary>
        /// 所属角色
        ///</summary>
        public RoleActor OwnerRole { get; set; }

        ///<summary>
        /// 物品数据
        ///</summary>
        public ItemData ItemData { get; set; }
    }
}
