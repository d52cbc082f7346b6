/*
 * Runs an in-battle item shop UI. InitStoreUI loads the BattleStore form, builds one unit per
 * entry of store template 0 and binds the buttons; initBag must also run before any bag-side
 * handler, since those read mBag. One item is selected at a time, and bIsSelectedInStore tells
 * whether mSelectedItem.Tag holds a ushort template id (store icon) or a Guid item id (bag
 * button). Buy and sell send RPCs, and their replies change mBag and redraw the bag buttons. The
 * class also keeps a suggested-purchase chain built from the chief role's template and recipe
 * data, and draws a recipe tree for the selected item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using CSUtility;
using CSUtility.Helper;
using CCore;
using CCore.MsgProc;
using CCore.Support;
using UISystem;
using UISystem.Message;
using UISystem.Container.Grid;
using CSUtility.Support;
using CSUtility.Event.Attribute;
using Logic.Item;
using Visibility = UISystem.Visibility;
using CSUtility.Support.Fiber;
using CSUtility.Component;
using CSUtility.Data;
using Client.Stage;


namespace Client.Bag
{
    /// <summary>
    /// Serves both as a UI binding source (Gold raises change notifications) and as a game stage.
    /// Enter and Leave hand the stage to CallBack.
    /// </summary>
    [AllowClass("Client.Bag.StoreUI", enCSType.Client, "StoreUI", AllowClass.enClassType.UIClass, 0)]
    public class store : UISystem.UIBindAutoUpdate, CCore.Game.IStage
    {
        public CCore.Game.StageCallBack CallBack { get; private set; } = new CCore.Game.StageCallBack();

        public static store Instance
        {
            get
            {
                // Not cached. Each access asks the reflection manager for its store object under
                // the empty key.
                return ReflectionManager.Instance.GetClassObject<store>("");
            }
        }

        public void Enter(CCore.Game.Game game)
        {
            CallBack.Enter(game, this);
        }

        [AllowMember("Bag.初始化商店", enCSType.Client, "初始化商店", 0)]
        public void InitStoreUI()
        {
            if (mItemForm.Count != 0)
            {
                mItemForm.Clear();
            }
            mWinForm = CCore.Support.ReflectionManager.Instance.GetUIForm("BattleStore", "") as WinForm;
            // Both fields point at the same form. mWinForm is used for control lookups, and
            // mStoreUiForm is what ShowOrCloseStore and Leave attach and detach.
            mStoreUiForm = mWinForm;

            // With no form, nothing is bound and mItemForm stays empty.
            if (mWinForm == null) { return; }
            Button ClickSynthBtn = mWinForm.FindControl("物品合成路径按钮") as Button;
            if (ClickSynthBtn != null)
            {
                ClickSynthBtn.WinButtonClick -= ClickItemSynthesisBtn;
                ClickSynthBtn.WinButtonClick += ClickItemSynthesisBtn;
            }
            Button ShowSynthBtnUp = mWinForm.FindControl("BtnItemSynthesis") as Button;
            if (ShowSynthBtnUp != null)
            {
                ShowSynthBtnUp.WinButtonUp -= WinButtonUpSynthesis;
                ShowSynthBtnUp.WinButtonUp += WinButtonUpSynthesis;
            }
            //更新界面上的合成面板
            UpdateItemInfo();

            
            Button CloseStore = mWinForm.FindControl("SaleOrBuy") as Button;
            if (CloseStore != null)
            {
                CloseStore.WinButtonClick -= SaleOrBuyBtn;
                CloseStore.WinButtonClick += SaleOrBuyBtn;
            }

            // "Bag" + 0 gives "Bag0". Its three state ids are saved as the empty-slot look, which
            // UpdataBag restores on slots with no item.
            Button btnBG = mWinForm.FindControl("Bag" + 0) as Button;
            if (btnBG != null)
            {
                btnBG_NormalId = btnBG.NormalStateUVAnimId;
                btnBG_LighyId = btnBG.LightStateUVAnimId;
                btnBG_PressId = btnBG.PressStateUVAnimId;
            }

            // Hides the six highlight images bagbg0 to bagbg5. These are the names ShowOrHideBagBg
            // derives from bag button names, so no slot starts highlighted.
            for (int i = 0; i < 6; i++)
            {
                Image img = mWinForm.FindControl("bagbg" + i) as Image;
                if (img != null)
                {
                    img.Visibility = Visibility.Hidden;
                }
            }
            // Runs before the store units exist. It reads SuggestItemList, which dereferences
            // MainStage.Instance.ClientChiefRole, so it expects the chief role to be present.
            InitSuggestItemButton();
            createStoreItem();
            // Creates ten description lines ahead of time. ShowItemDescription grows the pool if
            // an item needs more.
            CreateItemDescForm(10);

            Button BackWord = mWinForm.FindControl("Close") as Button;
            if (BackWord != null)
            {
                BackWord.WinButtonClick -= ShowOrCloseStore;
                BackWord.WinButtonClick += ShowOrCloseStore;
            }

            // Each category toggle stores its EMobaItemType in Tag, and ClickSelectItemTypeBtn
            // casts it back to choose the filter.
            ToggleButton attackTypeBtn = mWinForm.FindControl("attack") as ToggleButton;
            if (attackTypeBtn != null)
            {
                EMobaItemType type = EMobaItemType.attack;
                attackTypeBtn.WinToggleButtonClick -= ClickSelectItemTypeBtn;
                attackTypeBtn.WinToggleButtonClick += ClickSelectItemTypeBtn;
                attackTypeBtn.Tag = type;
            }

            ToggleButton defenseTypeBtn = mWinForm.FindControl("defense") as ToggleButton;
            if (defenseTypeBtn != null)
            {
                EMobaItemType type = EMobaItemType.defense;
                defenseTypeBtn.WinToggleButtonClick -= ClickSelectItemTypeBtn;
                defenseTypeBtn.WinToggleButtonClick += ClickSelectItemTypeBtn;
                defenseTypeBtn.Tag = type;
            }

            ToggleButton spellTypeBtn = mWinForm.FindControl("spell") as ToggleButton;
            if (spellTypeBtn != null)
            {
                EMobaItemType type = EMobaItemType.magic;
                spellTypeBtn.WinToggleButtonClick -= ClickSelectItemTypeBtn;
                spellTypeBtn.WinToggleButtonClick += ClickSelectItemTypeBtn;
                spellTypeBtn.Tag = type;
            }

            ToggleButton moveTypeBtn = mWinForm.FindControl("move") as ToggleButton;
            if (moveTypeBtn != null)
            {
                EMobaItemType type = EMobaItemType.move;
                moveTypeBtn.WinToggleButtonClick -= ClickSelectItemTypeBtn;
                moveTypeBtn.WinToggleButtonClick += ClickSelectItemTypeBtn;
                moveTypeBtn.Tag = type;
            }

            ToggleButton jungleTypeBtn = mWinForm.FindControl("jungle") as ToggleButton;
            if (jungleTypeBtn != null)
            {
                EMobaItemType type = EMobaItemType.jungle;
                jungleTypeBtn.WinToggleButtonClick -= ClickSelectItemTypeBtn;
                jungleTypeBtn.WinToggleButtonClick += ClickSelectItemTypeBtn;
                jungleTypeBtn.Tag = type;
            }

            ToggleButton showAllItems = mWinForm.FindControl("recommend") as ToggleButton;
            if (showAllItems != null)
            {
                // A null Tag marks the toggle that shows the suggested list instead of a category.
                showAllItems.Tag = null;
                showAllItems.WinToggleButtonClick -= ClickSelectItemTypeBtn;
                showAllItems.WinToggleButtonClick += ClickSelectItemTypeBtn;
            }
        }

        private void ClickSelectItemTypeBtn(WinBase sender, BehaviorParameter behavior, EventContext context)
        {
            // Clicking the toggle that is already selected only re-checks it and returns, so
            // exactly one category toggle stays checked and nothing is refiltered.
            if (sender == selectedItemTypeForm)
            {
                (sender as ToggleButton).Checked = true;
                return;
            }
            if (sender.Tag == null)
            {
                SelectItem2Show();
            }
            else
            {
                SelectItem2Show((EMobaItemType)sender.Tag);
            }
            if (selectedItemTypeForm != null)
            {
                (selectedItemTypeForm as ToggleButton).Checked = false;
            }
            (sender as ToggleButton).Checked = true;
            selectedItemTypeForm = sender;

            // RecoverSelectedItemForm sets mSelectedItem to null, so the UpdateItemInfo call that
            // follows hides the info panel. The synthesis tree is hidden as well.
            RecoverSelectedItemForm();
            UpdateItemInfo();
            IsShowSynthesis(false);
        }

        //备用（初始化显示推荐装备）
        private void SelectItem2Show()
        {
            // Reads the mSuggestItemList field, not the SuggestItemList property, so it only has
            // data once the property has been read (InitSuggestItemButton does that).
            WrapPanel Itemlist = mWinForm.FindControl("ItemList") as WrapPanel;
            if (Itemlist == null || MainStage.Instance.ClientChiefRole == null) { return; }
            if (mSuggestItemList == null) { return; }
            // Every store unit is detached first, so units from the previous category leave the
            // panel. Then only the suggested ids found among the units are reattached; ids with no
            // store unit are skipped.
            foreach(WinBase temp in mItemForm)
            {
                temp.Parent = null;
            }
            foreach(ushort sid in mSuggestItemList)
            {
                short index = FindItemFormById(sid);
                if (index != -1)
                {
                    mItemForm[index].Parent = Itemlist;
                }
            }
           
        }

        private void SelectItem2Show(EMobaItemType type)
        {
            WrapPanel Itemlist = mWinForm.FindControl("ItemList") as WrapPanel;
            if (Itemlist == null) { return; }
            // Each unit's Tag is the ushort template id set in createStoreItem. Units of the
            // chosen type are attached and the others detached. A unit whose template lookup fails
            // keeps its current parent.
            foreach (WinBase winF in mItemForm)
            {
                ItemTemplate Itemp = ItemTemplate.GetItemTemp((ushort)winF.Tag);
                if (Itemp != null)
                {
                    if (Itemp.MobaItemType == type)
                    {
                        winF.Parent = Itemlist;
                    }
                    else
                    {
                        winF.Parent = null;
                    }
                }
               
            }
        }

        public void initBag()
        {
            // Without a chief role, mBag keeps its previous value.
            Client.Role.RoleActor role = MainStage.Instance.ClientChiefRole;
            if( role == null)
            {
                return;
            }
            mBag = Bag.InitBag(role);
        }

        [AllowMember("Bag.显示商店", enCSType.Client, "显示商店", 0)]
        public void ShowOrCloseStore(WinBase sender, BehaviorParameter behavior, EventContext _contex)
        {
            if (mStoreUiForm == null) { return; }
            // Toggles the store: a detached form is attached to the UI root, and an attached one
            // is detached.
            mStoreUiForm.Parent = mStoreUiForm.Parent == null ? Client.Game.Instance.RootUIMsg.Root : null;
        }

        private int mGold;
        /// <summary>
        /// The chief's gold as the server last told it (RoleGold); the store's gold text shows it.
        /// </summary>
        [CSUtility.Editor.UIEditor_BindingProperty()]
        public int Gold
        {
            get { return mGold; }
            set
            {
                mGold = value;
                // The name passed must match the property name for the UIEditor binding to update.
                OnPropertyChanged("Gold");
            }
        }

        private short FindItemFormById(ushort id)
        {
            // Linear scan comparing each unit's Tag as ushort. Example: units tagged 101, 205, 307
            // and id 205 give index 1; an id not present gives -1.
            for (short i = 0; i < mItemForm.Count; i++)
            {
                if ((ushort)mItemForm[i].Tag == id)
                {
                    return i;
                }
            }
            return -1;
        }

        public void createStoreItem()
        {
            // Uses store template 0 only. Entry i loads the form "StoreItemUnit" + i, so i = 2
            // gives "StoreItemUnit2".
            GameData.StoreTemplate storeTemp = GameData.StoreTemplate.GetStoreTemplate(0);
            if (storeTemp == null) { return; }
            List<GameData.StoreItemsData> storeItems = storeTemp.ArrStoreTemplateID;
            for (short i = 0; i < storeItems.Count; i++)
            {
                WinForm storeUnit = CCore.Support.ReflectionManager.Instance.GetUIForm("StoreItemUnit", "StoreItemUnit" + i) as WinForm;
                if (storeUnit == null)
                {
                    // Any missing piece (form, icon, template, name or price text) ends the whole
                    // loop with break, so no later entry is built. A unit is added to mItemForm
                    // only after every piece is found.
                    break;
                }
                storeUnit.WinMouseButtonDown -= GetItemInfo;
                storeUnit.WinMouseButtonDown += GetItemInfo;
                Image itemIcon = storeUnit.FindControl("ItemIcon") as Image;
                if (itemIcon == null)
                {
                    break;
                }
                ushort itemId = storeItems[i].ItemId;
                ItemTemplate temp = ItemTemplate.GetItemTemp(itemId);
                if (temp == null)
                {
                    break;
                }
                itemIcon.StateUVAnimId = (temp.ItemIcon);
                // The icon carries the template id too, because GetItemInfo and
                // RecoverSelectedItemForm read it from the icon rather than the unit.
                itemIcon.Tag = itemId;
                TextBlock itemName = storeUnit.FindControl("ItemName") as TextBlock;
                if (itemName == null)
                {
                    break;
                }
                itemName.Text = (temp.ItemName).ToString();

                TextBlock itemPrice = storeUnit.FindControl("ItemPrice") as TextBlock;
                if (itemPrice == null)
                {
                    break;
                }
                itemPrice.Text = temp.PurchasePrice.ToString();
                // The unit's Tag feeds the category filters and FindItemFormById.
                storeUnit.Tag = itemId;
                mItemForm.Add(storeUnit);
            }
        }

        private void UpdateItemInfo()
        {
            // Produces the info panel for the current selection. For a store item it shows the
            // purchase price and "Buy"; for a bag item it shows the selling price, "Sale" and the
            // synthesis panel.
            Grid ItemInfoUI = mWinForm.FindControl("物品信息栏") as Grid;
            if (ItemInfoUI == null) { return; }
            //如果物品没有选中，隐藏信息栏
            if (mSelectedItem == null)
            {
                ItemInfoUI.Visibility = Visibility.Hidden;
                return;
            }
            // This placeholder is always replaced in both branches below before it is read. An
            // early return there leaves the panel in its previous visibility.
            ItemTemplate temp = new ItemTemplate();
            string selectedItemPrice = "0";
            //设置物品的价格
            if (bIsSelectedInStore)
            {
                (mWinForm.FindControl("txtOnButton") as TextBlock).Text = "Buy";
                temp = ItemTemplate.GetItemTemp((ushort)mSelectedItem.Tag);
                if (temp == null) { return; }
                selectedItemPrice = temp.PurchasePrice.ToString();
            }
            else
            {
                (mWinForm.FindControl("txtOnButton") as TextBlock).Text = "Sale";
                // Bag buttons carry the item's Guid (set in UpdataBag), so the item is looked up
                // in mBag first to reach its template id.
                Item baseTemp = mBag.FindItemById((Guid)mSelectedItem.Tag);
                if (baseTemp == null) { return; }
                temp = ItemTemplate.GetItemTemp(baseTemp.ItemData.ItemTemlateId);
                if (temp == null) { return; }
                selectedItemPrice = temp.SellingPrice.ToString();
                //当选中背包里的物品时就显示合成面板，选中商店里的物品就不显示合成
                IsShowSynthesis(true);
            }
            //设置价格
            TextBlock priceText = mWinForm.FindControl("Price") as TextBlock;
            if (priceText != null)
            {
                priceText.Text = selectedItemPrice;
            }
            //设置版里描述
            TextBlock textBlk = mWinForm.FindControl("ItemName") as TextBlock;
            if (textBlk != null)
            {
                textBlk.Text = temp.ItemName;
            }
            ShowItemDescription(temp);
            //有物品被选中，显示信息栏
            ItemInfoUI.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Store selection. The old selection is restored while the flag still describes it, and
        /// the flag is set afterwards.
        /// </summary>
        public void GetItemInfo(WinBase sender, MouseEventArgs e, EventContext context)
        {
            // Restores the previous selection's look while bIsSelectedInStore still describes it,
            // then switches the flag to store mode.
            RecoverSelectedItemForm();
            bIsSelectedInStore = true;
            //获取物品
            Image item = sender.FindControl("ItemIcon") as Image;
            // sender is the store unit; the template id is read from the ItemIcon image inside it.
            ItemTemplate temp = ItemTemplate.GetItemTemp((ushort)item.Tag);
            //设置选中的背景
            item.StateUVAnimId = (temp.SelectedIcon);
            ShowOrHideBagBg(item, Visibility.Visible);

            //设置物品信栏
            mSelectedItem = item;
            // mSelectedItemID holds a template id in both selection modes; ShowItems reads it to
            // draw the recipe tree.
            mSelectedItemID = (ushort)mSelectedItem.Tag;
            UpdateItemInfo();
            IsShowSynthesis(false);
        }

        public void GetItemInfoFromBag(WinBase sender, BehaviorParameter beh, EventContext context)
        {
            // The old selection is restored before the flag changes, because
            // RecoverSelectedItemForm chooses its branch from bIsSelectedInStore.
            RecoverSelectedItemForm();
            Button itemUI = sender as Button;
            if (itemUI != null)
            {
                Item item = mBag.FindItemById((Guid)itemUI.Tag);
                if (item == null) { return; }
                ItemTemplate temp = ItemTemplate.GetItemTemp(item.ItemData.ItemTemlateId);

                // All three button states get the selected icon, so the highlight shows whether
                // the button is normal, lit or pressed.
                itemUI.NormalStateUVAnimId = (temp.SelectedIcon);
                itemUI.PressStateUVAnimId = (temp.SelectedIcon);
                itemUI.LightStateUVAnimId = (temp.SelectedIcon);

                // Detaches the previous recipe tree before UpdateItemInfo redraws it for this
                // item.
                foreach (WinForm suggestItem in mListForm2)
                {
                    suggestItem.Parent = null;
                }

                ShowOrHideBagBg(itemUI, Visibility.Visible);
                mSelectedItem = itemUI;
                mSelectedItemID = item.ItemData.ItemTemlateId;
            }
            // Set even when sender is not a Button, and set before UpdateItemInfo so that call
            // takes the bag ("Sale") branch.
            bIsSelectedInStore = false;
            UpdateItemInfo();
        }

        private void ShowOrHideBagBg(WinBase sender, Visibility vis)
        {
            if (sender != null)
            {
                // Maps a slot button name to its highlight image, e.g. "Bag3" becomes "bagbg3".
                // Replace changes every occurrence of "Bag" in the name.
                string itemName = sender.WinName.Replace("Bag", "bagbg");
                WinBase item = mWinForm.FindControl(itemName);
                if (item != null)
                {
                    item.Visibility = vis;
                }
            }
        }

        private void RecoverSelectedItemForm()
        {
            // The branch is picked by bIsSelectedInStore, so callers must call this before they
            // change the flag. Store selections get their normal icon back; bag selections get the
            // item icon on all three states and lose their highlight.
            if (mSelectedItem == null)
            {
                return;
            }
            if (bIsSelectedInStore)
            {
                Image img = mSelectedItem as Image;
                if (img != null)
                {
                    ItemTemplate temp = ItemTemplate.GetItemTemp((ushort)mSelectedItem.Tag);
                    img.StateUVAnimId = temp.ItemIcon;
                }

            }
            else
            {
                // The bag item is looked up through the Guid in Tag, so this must run before the
                // item is deleted from mBag (SaleItem keeps that order).
                Item item = mBag.FindItemById((Guid)mSelectedItem.Tag);
                if (item == null) { return; }
                ItemTemplate temp = ItemTemplate.GetItemTemp(item.ItemData.ItemTemlateId);
                Button btn = mSelectedItem as Button;
                if (temp != null)
                {
                    btn.NormalStateUVAnimId = temp.ItemIcon;
                    btn.LightStateUVAnimId = temp.ItemIcon;
                    btn.PressStateUVAnimId = temp.ItemIcon;
                }
                ShowOrHideBagBg(mSelectedItem, Visibility.Hidden);
            }
            mSelectedItem = null;
        }

        public void UpdataBag()
        {
            // Slot i uses the button "Bag" + i. The first missing button stops the refresh for all
            // later slots.
            for (int i = 0; i < mBag.BagSize; i++)
            {
                Button btn = mWinForm.FindControl("Bag" + i) as Button;
                if (btn == null) { return; }
                // An empty slot gets back the background ids saved in InitStoreUI, and its click
                // handler is removed so it cannot be selected.
                if (mBag.BagItem[i] == null)
                {
                    //如果没有数据的话，恢复底图
                    btn.NormalStateUVAnimId = (btnBG_NormalId);
                    btn.LightStateUVAnimId = (btnBG_LighyId);
                    btn.PressStateUVAnimId = (btnBG_PressId);
                    btn.WinButtonClick -= GetItemInfoFromBag;
                }
                else
                {
                    //如果有数据则更新界面
                    ItemTemplate temp = ItemTemplate.GetItemTemp(mBag.BagItem[i].ItemData.ItemTemlateId);
                    btn.NormalStateUVAnimId = (temp.ItemIcon);
                    btn.LightStateUVAnimId = (temp.ItemIcon);
                    btn.PressStateUVAnimId = (temp.ItemIcon);
                    // A filled slot's Tag is set to the item's Guid, which GetItemInfoFromBag,
                    // RecoverSelectedItemForm and SaleItem all cast back.
                    btn.Tag = mBag.BagItem[i].ItemData.ItemId;
                    btn.WinButtonClick += GetItemInfoFromBag;
                }
            }
        }

        public void SaleOrBuyBtn(WinBase sender, BehaviorParameter behavior, EventContext _context)
        {
            if (mSelectedItem == null) { return; }
            // In store mode the Tag is a ushort template id to buy. Otherwise SaleItem reads the
            // Guid of the selected bag item itself.
            if (bIsSelectedInStore)
            {
                ushort bItemTempId= (ushort)mSelectedItem.Tag;
                BuyItem(bItemTempId);
               
            }
            else
            {
                SaleItem();
            }
        }

        public void BuyItem(ushort tempId)
        {
            // Sends a purchase request for one template id and handles the reply asynchronously.
            // On a timeout or any result other than 1, nothing changes on the client.
            RPC.PackageWriter packetOut = new RPC.PackageWriter();
            Server.Hall.Role.Player.H_PlayerInstance.smInstance.GetItemFromStore(packetOut, tempId);
            packetOut.WaitDoClient2PlanesPlayer(
                CCore.Engine.Instance.Client.GateSvrConnect, 300,"Server.Hall.Role.Player.H_PlayerInstance.GetItemFromStore").OnFarCallFinished =
                delegate (RPC.PackageProxy io, bool bTimeOut, EventContext context)
                {
                    if (bTimeOut)
                    {
                        // 超时处理!
                        return;
                    }
                    // 交易成功返回为1
                    sbyte result = -1;
                    // The reply is read in a fixed order: an sbyte result, then on success the new
                    // ItemData, an int count and that many ushort template ids. The reads must
                    // match the order in which the reply was written.
                    io.Read(out result);
                    if (result == 1)
                    {
                        Client.Role.RoleActor clientRole = MainStage.Instance.ClientChiefRole;
                        ItemData data = new ItemData();
                        io.Read(data);
                        //购买到了想买的装备就应该告诉自动带推荐
                        backCallFromBuySuggestItem(data);
                        //进行装备替换
                        int chairSpecialCount = 0;
                        io.Read(out chairSpecialCount);
                        // Each id removes only the first bag item with that template id, because
                        // of the break. Example: ids [12, 12] remove two separate items of
                        // template 12.
                        for (int v = 0; v < chairSpecialCount; v++)
                        {
                            ushort id = 0;
                            io.Read(out id);
                            foreach (Item corrItem in mBag.BagItem)
                            {
                                if (corrItem != null)
                                {
                                    if (corrItem.ItemData.ItemTemlateId == id)
                                    {
                                        mBag.DeleteItem(corrItem.ItemData.ItemId);
                                        break;
                                    }
                                }
                            }
                        }
                        // The new item is added after the removals, then every slot button is
                        // redrawn.
                        mBag.AddItem(clientRole, data);
                        UpdataBag();
                    }
                };
        }

        public void SaleItem()
        {
            // The Guid is captured when the request is sent, so the reply deletes that item even
            // if the selection has changed since.
            Guid ItemId = (Guid)mSelectedItem.Tag;
            RPC.PackageWriter outI = new RPC.PackageWriter();
            Server.Hall.Role.Player.H_PlayerInstance.smInstance.SaleItemFromBag(outI, ItemId);
            outI.WaitDoClient2PlanesPlayer(
                CCore.Engine.Instance.Client.GateSvrConnect, 300, "Server.Hall.Role.Player.H_PlayerInstance.GetItemFromStore").OnFarCallFinished =
                delegate (RPC.PackageProxy io, bool bTimeOut, EventContext context)
                {
                    if (bTimeOut)
                    {
                        // 超时处理!
                        return;
                    }
                    sbyte result = -1;
                    io.Read(out result);
                    if (result == 1)
                    {
                        // Runs while bIsSelectedInStore is still false and before DeleteItem,
                        // because it finds the item in mBag to restore the button icon and hide
                        // its highlight.
                        RecoverSelectedItemForm();
                        mBag.DeleteItem(ItemId);
                        mSelectedItem = null;
                        // Resetting the template id to 0 makes ShowItems draw nothing until
                        // another item is selected.
                        mSelectedItemID = 0;
                        UpdateItemInfo();
                        UpdataBag();
                        IsShowSynthesis(false);
                    }
                };
        }

        public void CreateItemDescForm(int count)
        {
            // Appends count lines after the existing ones. With 10 lines and count 3, it loads
            // "ItemInfo10" to "ItemInfo12". A missing form or text block stops early, and only the
            // text blocks are kept.
            int beginCount = mItemDescWin.Count;
            for (int i = beginCount; i < beginCount + count; i++)
            {
                WinForm itemInfoUIIcon = CCore.Support.ReflectionManager.Instance.GetUIForm("ItemInfo", "ItemInfo" + i) as WinForm;
                if (itemInfoUIIcon == null) { return; }
                TextBlock text = itemInfoUIIcon.FindControl("描述") as TextBlock;
                if (text == null)
                {
                    break;
                }
                mItemDescWin.Add(text);
            }
        }

        private void ShowItemDescription(ItemTemplate itemTemp)
        {
            // Splits ItemDesc on '~' into one line per text block. "A~B~C" gives ["A", "B", "C"],
            // and "A~" gives ["A", ""]. The text after the last '~' always becomes the last line.
            string itemDesc = itemTemp.ItemDesc;

            List<string> nameLine = new List<string>();

            Grid ItemInfoUI = mWinForm.FindControl("物品信息栏") as Grid;
            if (ItemInfoUI == null) { return; }

            int indexPos = itemDesc.IndexOf("~");
            while (indexPos != -1)
            {
                string tempDesc = itemDesc.Substring(0, indexPos);
                itemDesc = itemDesc.Substring(indexPos + 1);
                nameLine.Add(tempDesc);
                indexPos = itemDesc.IndexOf("~");
            }
            if (itemDesc != null)
            {
                nameLine.Add(itemDesc);
            }

            // Grows the pool to the line count. If creation stops early, the pool stays shorter
            // and the loop below shows only as many lines as it has.
            if (nameLine.Count > mItemDescWin.Count)
            {
                CreateItemDescForm(nameLine.Count - mItemDescWin.Count);
            }
            for (int i = 0; i < mItemDescWin.Count; i++)
            {
                if (i < nameLine.Count)
                {
                    ((TextBlock)mItemDescWin[i]).Text = nameLine[i];
                    float lineX = 20;
                    // Line i sits 20 from the left and 200 + 60 * i from the top, so the third
                    // line (i = 2) is at 320.
                    float nextLineTop = 200 + 60 * i;
                    float right = 0;
                    float bottom = 0;
                    mItemDescWin[i].Margin = new Thickness(lineX, nextLineTop, right, bottom);
                    mItemDescWin[i].Parent = ItemInfoUI;
                }
                else
                {
                    // Pool lines beyond this description are detached, so text from a longer
                    // previous item does not remain.
                    mItemDescWin[i].Parent = null;
                }
            }
        }
        public void WinButtonUpSynthesis(WinBase sender, BehaviorParameter beh, EventContext context)
        {
            // Flips the remembered state. IsShowSynthesis writes mIsTrue too, so the toggle stays
            // in step when other code shows or hides the panel.
            mIsTrue = !mIsTrue;
            IsShowSynthesis(mIsTrue);
        }

        public Grid ItemPriceGrid
        {
            get
            {
                // Looked up on first use and cached in mItemPrice. A null result is looked up
                // again on the next access.
                if (mItemPrice == null)
                {
                    mItemPrice = mWinForm.FindControl("ItemPricePath") as Grid;
                }
                return mItemPrice;
            }
        }

        public void IsShowSynthesis(bool isTrue)
        {
            // Shows or hides both the recipe area and the price grid. True redraws the tree
            // through ShowItems; false detaches every form listed in mListForm2.
            mIsTrue = isTrue;

            //显示装备
            Grid itemPath = mWinForm.FindControl("ItemPath") as Grid;

            if (itemPath != null)
            {
                if (isTrue)
                {
                    itemPath.Visibility = Visibility.Visible;
                }
                else
                {
                    itemPath.Visibility = Visibility.Hidden;
                }
            }

            //显示花费
            if (ItemPriceGrid != null)
            {
                if (isTrue)
                {
                    ItemPriceGrid.Visibility = Visibility.Visible;
                }
                else
                {
                    ItemPriceGrid.Visibility = Visibility.Hidden;
                }
            }

            if (isTrue)
            {
                ShowItems();
            }
            else
            {
                //隐藏所有界面
                foreach (WinForm itemForm in mListForm2)
                {
                    // mListForm2 holds the child, grandchild and line forms from the last
                    // ShowItems. The root item form is not in it; it is hidden along with the
                    // price grid.
                    itemForm.Parent = null;
                }
            }
        }

        public void ClickItemSynthesisBtn(WinBase sender, BehaviorParameter beh, EventContext context)
        {

            // Always shows the panel, unlike the button-up handler, which toggles it.
            IsShowSynthesis(true);
        }

        public void ShowItemComposeUI(ItemTemplate itemTemp)
        {

        }

        public void Leave(CCore.Game.Game game)
        {
            // Detaching the store form also removes it from the screen when the stage is left.
            CallBack.Leave(game, this);
            if (mStoreUiForm != null)
            {
                mStoreUiForm.Parent = null;
            }
        }

        public void Tick(CCore.Game.Game game)
        {
            
        }

        public FBehaviorProcess FindBehavior(BehaviorParameter bhInit)
        {
                return null;
        }

        public bool CanLeave
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// mWinForm is the form every control lookup goes through; InitStoreUI sets it before any
        /// handler can run.
        /// </summary>
        public WinForm mWinForm;
        public WinForm mStoreUiForm;
        /// <summary>
        /// Store units in store-template order, each tagged with its ushort template id.
        /// </summary>
        public List<WinBase> mItemForm = new List<WinBase>();

        public Bag mBag;
       
        private WinBase selectedItemTypeForm;
       
        /// <summary>
        /// Either a store icon Image (Tag is a ushort) or a bag Button (Tag is a Guid), as told by
        /// bIsSelectedInStore; null means nothing is selected.
        /// </summary>
        public WinBase mSelectedItem;
        public ushort mSelectedItemID;
        public WinBase[] Suggest2ItemWin = new WinBase[2];
        public bool bIsSelectedInStore = true;

        /// <summary>
        /// Pool of description text blocks, reused and grown by ShowItemDescription.
        /// </summary>
        public List<WinBase> mItemDescWin = new List<WinBase>();
        /// <summary>
        /// Last shown state of the synthesis panel, flipped by WinButtonUpSynthesis.
        /// </summary>
        public bool mIsTrue = true;

        //保存底图
        private Guid btnBG_NormalId;
        private Guid btnBG_LighyId;
        private Guid btnBG_PressId;
        private Grid mItemPrice;

        private const int MaxRowNum = 3;
        #region 建议的物品

        /// <summary>
        /// Filled lazily by SuggestItemList. backCallFromBuySuggestItem removes ids from it as they
        /// are bought.
        /// </summary>
        private List<ushort> mSuggestItemList;

        /// <summary>
        /// Suggestion grid "SuggestItem0" on the Combat form. Its Tag holds the template id that a
        /// click buys.
        /// </summary>
        private Grid Suggest1;

        public List<ushort> SuggestItemList
        {
            get
            {
                // Built only once. If the role template has no ItemId entries, the list stays
                // empty and is not rebuilt later. Otherwise it is the first entry's IndexId.
                if (mSuggestItemList == null)
                {
                    mSuggestItemList = new List<ushort>();
                    CSUtility.Data.RoleTemplateBase template = MainStage.Instance.ClientChiefRole.RoleData.RoleTemplate as RoleTemplateBase;
                    if (template == null) { return mSuggestItemList; }
                    if (template.ItemId.Count > 0)
                    {
                        mSuggestItemList = template.ItemId[0].IndexId;
                    }
                    
                }
                return mSuggestItemList;
            }
        }

        /// <summary>
        /// mItemList1 and CurSuggestItemPrice run in parallel: index i holds a chain step's
        /// template id and its remaining price.
        /// </summary>
        private List<ushort> mItemList1 = new List<ushort>();
        List<int> CurSuggestItemPrice = new List<int>();
        private void InitSuggestItemButton()
        {
            // Sets up the suggestion grid and builds the chain only when there are suggestions.
            // The grid stays hidden until SetSuggestIcon shows it.
            WinForm combat = CCore.Support.ReflectionManager.Instance.GetUIForm("Combat", "") as WinForm;
            if (combat == null) { return; }

            Suggest1 = combat.FindControl("SuggestItem0") as Grid;
            if (Suggest1 != null)
            {
                Suggest1.WinMouseButtonUp -= BuyItemFromSuggest;
                Suggest1.WinMouseButtonUp += BuyItemFromSuggest;
                Suggest1.Visibility = Visibility.Hidden;
            }

            if (SuggestItemList.Count > 0)
            {
                initList2Suggest();
            }
        }

        private void BuyItemFromSuggest(WinBase sender, MouseEventArgs e, EventContext context)
        {
            if (sender != null)
            {
                // Buys from the suggestion only while the store form is detached; with the store
                // open, the click does nothing.
                if (mWinForm.Parent == null)
                {
                    ushort tempId = (ushort)sender.Tag;
                    BuyItem(tempId);
                }

            }
        }

        private void initList2Suggest()
        {
            // The chain covers only the first suggestion. After the recursion, lists run from the
            // deepest component up to the item itself. Example: T needs A first, A needs B first,
            // and B has no recipe, giving mItemList1 [B, A, T] with prices [pB, pA, pT].
            mItemList1.Clear();
            CurSuggestItemPrice.Clear();
            AddDataInItemList(SuggestItemList[0]);
            mItemList1.Add(SuggestItemList[0]);
            ItemTemplate temp = ItemTemplate.GetItemTemp(SuggestItemList[0]);
            CurSuggestItemPrice.Add(temp.PurchasePrice);
        }

        private int AddDataInItemList(ushort _id)
        {
            // Follows only the first component at each level and stops at an item with no recipe
            // or an empty one. Parts are appended after the recursive call, so deeper parts come
            // first. It always returns 0.
            GameData.Item.ItemSyntheticItem temp = FindItemSynthetics(_id);
            if (temp == null || temp.ItemSynthetics.Count == 0)
            {
                return 0;
            }
            //递归
            AddDataInItemList(temp.ItemSynthetics[0]);
            mItemList1.Add(temp.ItemSynthetics[0]);
            ItemTemplate itemTemp = ItemTemplate.GetItemTemp(temp.ItemSynthetics[0]);
            CurSuggestItemPrice.Add(itemTemp.PurchasePrice);
            return 0;
        }

        public void SuggestItem2Buy()
        {
            // Scans from the top of the chain down and shows the first step whose price is
            // strictly below the gold. Example: prices [300, 800, 2000] and 900 gold show index 1;
            // exactly 800 gold shows index 0; nothing affordable leaves the icon unchanged.
            int CurMoney = MainStage.Instance.ClientChiefRole.RoleData.PlayerData.RoleGold;

            for (int i = CurSuggestItemPrice.Count - 1; i >= 0; i--)
            {
                if (CurMoney > CurSuggestItemPrice[i])
                {
                    SetSuggestIcon(mItemList1[i]);
                    return;
                }
            }
        }

        private void SetSuggestIcon(ushort tempid)
        {
            // Template id 0 is ignored and the grid keeps its current state.
            if (tempid == 0)
            {
                return;
            }
            ItemTemplate temp = ItemTemplate.GetItemTemp(tempid);
            if (temp == null || Suggest1 == null) { return; }
            Image icon = Suggest1.FindControl("equipment0") as Image;
            if (icon != null)
            {
                icon.StateUVAnimId = temp.ItemIcon;
            }
            TextBlock price = Suggest1.FindControl("price0") as TextBlock;
            if (price != null)
            {
                price.Text = temp.PurchasePrice.ToString();
            }
            //tag放的是物品的模板id 用于点击购买
            Suggest1.Tag = tempid;
            Suggest1.Visibility = Visibility.Visible;
        }

        private void backCallFromBuySuggestItem(ItemData data)
        {
            // The suggestion is hidden until SuggestItem2Buy shows the next step.
            Suggest1.Visibility = Visibility.Hidden;
            foreach (ushort id in SuggestItemList)
            {
                if (data.ItemTemlateId == id)
                {
                    // The break is needed because removing from a List during foreach makes the
                    // enumerator throw on its next step.
                    SuggestItemList.Remove(id);
                    break;
                }
            }
            // The first match sets how much to subtract. If the bought item is not in the chain,
            // nothing is subtracted and the steps stay.
            int updateCount = 0;
            for (int i = 0; i < CurSuggestItemPrice.Count; i++)
            {
                if (data.Template.Id == mItemList1[i])
                {
                    updateCount = CurSuggestItemPrice[i];
                    break;
                }
            }
            //以循环队列的形式更新价格
            {
                // Subtracts the bought step's price from each step and drops steps at or below 0.
                // Example: chain [B 300, A 800, T 2000], buying A: B becomes -500 and is removed,
                // A becomes 0 and is removed, T becomes 1200. An index is advanced only when its
                // entry is kept, because RemoveAt shifts the next entry into place.
                int i = 0;
                while (i < CurSuggestItemPrice.Count)
                {
                    if (data.Template.Id == mItemList1[i])
                    {
                        updateCount = CurSuggestItemPrice[i];
                    }
                    CurSuggestItemPrice[i] -= updateCount;
                    if (CurSuggestItemPrice[i] <= 0)
                    {
                        CurSuggestItemPrice.RemoveAt(i);
                        mItemList1.RemoveAt(i);
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }
        #endregion

        #region 树状展示
        
        public void ShowItems()
        {
            // Draws up to three rows: the selected item, its recipe components one third of the
            // grid height lower, and each component's components another third lower. The value
            // named nextItemMarginTop is a horizontal offset computed from the width, and the Left
            // values below are vertical offsets computed from the height.
            if (ItemPriceGrid == null) { return; }

            int mWidth = ItemPriceGrid.Width;
            int mHeight = ItemPriceGrid.Height;

            ushort itemID = mSelectedItemID;
        
            if (itemID > 0)
            {
                ItemTemplate itemTemp = ItemTemplate.GetItemTemp(itemID);

                WinForm currEquipmentUIForm = ReflectionManager.Instance.GetUIForm("EquipmentNavi", "StoreItemSelect") as WinForm;
                WinForm crossLineUIForm = ReflectionManager.Instance.GetUIForm("CrossLine", "crossline3") as WinForm;
                WinForm verticalLineUIForm = ReflectionManager.Instance.GetUIForm("VerticalLine", "verticalline") as WinForm;
                if (itemTemp != null && currEquipmentUIForm != null)
                {
                    Image currImage = currEquipmentUIForm.FindControl("SuggestItemIcon") as Image;
                    if (currImage != null)
                    {
                        currImage.StateUVAnimId = itemTemp.ItemIcon;
                        TextBlock currPrice = currEquipmentUIForm.FindControl("SuggestItemPrice") as TextBlock;
                        if (currPrice != null)
                        {
                            //设置价格---
                            currPrice.Text = itemTemp.PurchasePrice.ToString();
                        }
                    }

                }
                // Centres the root form horizontally. With grid width 600 and form width 80, the
                // offset is 300 - 40 = 260.
                float nextItemMarginTop = mWidth / 2f - currEquipmentUIForm.Width / 2f;
                // With grid height 450 and form height 60, the vertical offset is 150 - 60 - 30 =
                // 60.
                float nextItemMarginLeft = mHeight / 3f - currEquipmentUIForm.Height - currEquipmentUIForm.Height / 2f;
                currEquipmentUIForm.Margin = new Thickness(nextItemMarginTop, nextItemMarginLeft, 0.0f, 0.0f);
                currEquipmentUIForm.Parent = ItemPriceGrid;

                float CrossLinePosX = 0f;

                // The list is refilled with only this draw's forms, so a later hide detaches
                // exactly what was drawn here.
                mListForm2.Clear();

                GameData.Item.ItemSyntheticItem template = FindItemSynthetics(itemID);
                if (template == null || template.ItemSynthetics == null) { return; }
                List<ushort> arrSythicItem = template.ItemSynthetics;
                int mCount = arrSythicItem.Count;
                if (mCount > 0)
                {
                    for (int i = 0; i < mCount; i++)
                    {
                        int k = i + 1;
                        // Child forms are named by 1-based index: "StoreItemSelectPadd1",
                        // "StoreItemSelectPadd2", and so on.
                        WinForm childEquipmentUIForm = ReflectionManager.Instance.GetUIForm("EquipmentNavi", "StoreItemSelectPadd" + k) as WinForm;
                        mListForm2.Add(childEquipmentUIForm);
                        // Uses the root form's Margin set just above, so the root must be
                        // positioned before its children.
                        float childEquipmentUIPos = GetPostionX(k, mCount, currEquipmentUIForm);
                        int tempEquipmentID = arrSythicItem[i];

                        ItemTemplate tempEquipmentEquipmentTemp = ItemTemplate.GetItemTemp((ushort)tempEquipmentID);
                        if (tempEquipmentEquipmentTemp != null && childEquipmentUIForm != null)
                        {
                            Image currImage = childEquipmentUIForm.FindControl("SuggestItemIcon") as Image;
                            if (currImage != null)
                            {
                                currImage.StateUVAnimId = tempEquipmentEquipmentTemp.ItemIcon;
                                TextBlock currPrice = childEquipmentUIForm.FindControl("SuggestItemPrice") as TextBlock;
                                if (currPrice != null)
                                {
                                    currPrice.Text = tempEquipmentEquipmentTemp.PurchasePrice.ToString();
                                }
                            }
                        }

                        nextItemMarginTop = childEquipmentUIPos;
                        float childMarginLeft = nextItemMarginLeft + mHeight / 3f;
                        childEquipmentUIForm.Margin = new Thickness(nextItemMarginTop, childMarginLeft, 0.0f, 0.0f);

                        // The line name joins "crossline2" with i, so i = 1 gives "crossline21".
                        WinForm crossLine1UIForm = ReflectionManager.Instance.GetUIForm("CrossLine", "crossline2" + i) as WinForm;
                        // The first child gets no connector. Its line form is still added to
                        // mListForm2 but is never attached.
                        if (i >= 1)
                        {
                            // 计算偏移量
                            CrossLinePosX = childEquipmentUIPos - 2 * (currEquipmentUIForm.Width + 10f) + currEquipmentUIForm.Width / 2;
                            crossLine1UIForm.Margin = new Thickness(CrossLinePosX, childMarginLeft - currEquipmentUIForm.Height / 2f, 0.0f, 0.0f);
                            crossLine1UIForm.Width = (int)(2 * currEquipmentUIForm.Width + 10f);
                            crossLine1UIForm.Parent = ItemPriceGrid;
                        }
                        mListForm2.Add(crossLine1UIForm);

                        childEquipmentUIForm.Parent = ItemPriceGrid;

                        GameData.Item.ItemSyntheticItem childTemplate = FindItemSynthetics(tempEquipmentID);
                        // A part with no recipe entry has no row below it; the later siblings are
                        // still drawn.
                        if (childTemplate == null || childTemplate.ItemSynthetics == null) { continue; }
                        List<ushort> childArrSythicItem = childTemplate.ItemSynthetics;
                        int mCount3 = childArrSythicItem.Count;
                        if (mCount3 > 0)
                        {
                            for (int j = 0; j < mCount3; j++)
                            {
                                int k2 = j + 1;
                                // Grandchild forms are fetched by the child's and their own index, so
                                // each child keeps its own grandchildren.
                                WinForm childEquipmentUIForm2 = ReflectionManager.Instance.GetUIForm("EquipmentNavi", "StoreItemSelectDad" + k + "_" + k2) as WinForm;
                                //存储所以物品加过的Ui界面
                                mListForm2.Add(childEquipmentUIForm2);
                                // Uses the child's Margin set a few lines above, so the
                                // grandchildren are spread around their own parent.
                                float equipmentUIPos = GetPostionX3(k2, mCount3, childEquipmentUIForm);
                                ushort tempEquipment2 = childArrSythicItem[j];

                                ItemTemplate tempEquipmentEquipmentTemp2 = ItemTemplate.GetItemTemp(tempEquipment2);
                                if (tempEquipmentEquipmentTemp2 != null && childEquipmentUIForm2 != null)
                                {
                                    Image currImage = childEquipmentUIForm2.FindControl("SuggestItemIcon") as Image;
                                    if (currImage != null)
                                    {
                                        currImage.StateUVAnimId = tempEquipmentEquipmentTemp2.ItemIcon;
                                        TextBlock currPrice = childEquipmentUIForm2.FindControl("SuggestItemPrice") as TextBlock;
                                        if (currPrice != null)
                                        {
                                            currPrice.Text = tempEquipmentEquipmentTemp2.PurchasePrice.ToString();
                                        }
                                    }
                                }

                                nextItemMarginTop = equipmentUIPos;
                                float grandChildMarginLeft = childMarginLeft + mHeight / 3f;
                                childEquipmentUIForm2.Margin = new Thickness(nextItemMarginTop, grandChildMarginLeft, 0.0f, 0.0f);

                                // The line name and the i >= 1 test both use the child index i,
                                // not the grandchild index j.
                                WinForm crossLine1UIForm2 = ReflectionManager.Instance.GetUIForm("CrossLine", "crossline3" + i) as WinForm;
                                if (i >= 1)
                                {
                                    // 计算偏移量
                                    CrossLinePosX = equipmentUIPos - 2 * (currEquipmentUIForm.Width + 10f) + currEquipmentUIForm.Width / 2;
                                    crossLine1UIForm2.Margin = new Thickness(CrossLinePosX, grandChildMarginLeft - currEquipmentUIForm.Height / 2f, 0.0f, 0.0f);
                                    crossLine1UIForm2.Width = (int)(2 * currEquipmentUIForm.Width + 10f);
                                    crossLine1UIForm2.Parent = ItemPriceGrid;
                                }
                                //存储所以物品加过的Ui界面
                                mListForm2.Add(crossLine1UIForm2);
                                childEquipmentUIForm2.Parent = ItemPriceGrid;
                            }
                        }
                    }
                }
            }
        }

        private GameData.Item.ItemSyntheticItem FindItemSynthetics(int id)
        {
            // Linear search of recipe template 0 for the first entry whose ItemId equals id.
            // Returns null when there is no match or no recipe data.
            GameData.Item.ItemSyntheticItem temp= null;
            if(mItemSynthetic == null)
            {
                return null;
            }
            foreach (GameData.Item.ItemSyntheticItem item in mItemSynthetic.ItemSynthetics)
            {
                if (item.ItemId == id)
                {
                    temp = item;
                    return temp;
                }
            }
            return temp;
        }

        /// <summary>
        /// Recipe data is read once, at construction, from template key 0.
        /// </summary>
        private GameData.Item.ItemSynthetic mItemSynthetic = DataTemplateManager<ushort, GameData.Item.ItemSynthetic>.Instance.GetDataTemplate((ushort)0, false);
        /// <summary>
        /// Forms attached by the last ShowItems call; IsShowSynthesis(false) and GetItemInfoFromBag
        /// detach them.
        /// </summary>
        private List<WinForm> mListForm2 = new List<WinForm>();
        // 计算一个元素的X方向偏移量
        // Count 表示数组长度
        private float GetPostionX(int iPos, int Count, WinForm formPar)
        {
            // 2d空间的一个元素到另一个元素的偏移量
            float distanceOnPostion = formPar.Width + 10f;

            // 记录最左侧的元素的开始地方，最左侧元素是左偏移的元素（垂直左偏开始绘制）
            float firstLeftElementPostion = formPar.Margin.Left + formPar.Width / 2f - (Count + 1) * distanceOnPostion;

            // XPos 用于元素的布局定位
            float XPos = 0.0f;


            // Places component iPos (1-based) of Count around the parent at twice the step
            // spacing. With parent left 260 and width 80, the step is 90 and the centre 300. Count
            // 3 gives -60 as the start and positions 75, 255, 435. Count 2 gives a start of 30 and
            // positions 165, 345.
            if (Count > 0 && Count % 2 == 0)
            {
                XPos = firstLeftElementPostion + (2 * iPos - 1) * distanceOnPostion + (float)distanceOnPostion / 2f;
            }
            else
            {
                XPos = firstLeftElementPostion + 2 * iPos * distanceOnPostion - (float)distanceOnPostion / 2f;
            }

            return XPos;
        }

        // 计算一个元素的X方向偏移量
        // Count 表示数组长度
        private float GetPostionX3(int iPos, int Count, WinForm formPar)
        {
            // 2d空间的一个元素到另一个元素的偏移量
            float distanceOnPostion = formPar.Width + 10f;

            // 记录最左侧的元素的开始地方，最左侧元素是左偏移的元素（垂直左偏开始绘制）
            float firstLeftElementPostion = formPar.Margin.Left + formPar.Width / 2f - (Count / 2f) * distanceOnPostion;

            // XPos 用于元素的布局定位
            float XPos = 0.0f;


            // Unlike GetPostionX, this spaces grandchildren one step apart, centred on the
            // parent's middle. Parent left 165 and width 80 give a step of 90 and a centre of 205.
            // Count 2 gives 160, 250; Count 3 gives 115, 205, 295.
            if (Count > 0 && Count % 2 == 0)
            {
                XPos = firstLeftElementPostion + (iPos - 1) * distanceOnPostion + (float)distanceOnPostion / 2f;
            }
            else
            {
                XPos = firstLeftElementPostion + iPos * distanceOnPostion - (float)distanceOnPostion / 2f;
            }

            return XPos;
        }
#endregion

    }



}
