/*
 * Three guild windows, each a partial SLGBasicUIWnd paired with a GUIMono view: one shows a daily
 * goal's guild and personal rewards, one offers a normal and an advanced donation, and one lets
 * the player build a flag from frame, color and icon ids. Each constructor and method first reads
 * its XLua DelegateBridge field and, when it is set, forwards the call and skips the rest of its
 * C# body. Each window binds its buttons in _onWndInitDone and fills itself in _onShowWnd. The
 * reward window needs its goal key and index from OpenWindow before it shows. The donate window
 * keeps costs and today's donate count in fields that its click handlers read. The flag window
 * either passes the flag string to GuildMgr after a diamond confirmation or posts it as a message,
 * depending on whether the player is guild president.
 */
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using GarvaFen.Utility;
    using DG.Tweening;
    using XLua;
    using SLGGame.RefData;
    using FixedPointMath;
    using Spine;
    using Entitas;
    using UnityEngine;
    using UnityEngine.UI;
    using Skeleton = Spine.Skeleton;
    using LitJson;

    public partial class GUIWndGuildDailyGoalsReward : SLGBasicUIWnd<GUIWndGuildDailyGoalsReward, GUIMonoGuildDailyGoalsReward>
	{
	    /// <summary>
	    /// One bridge field per overridable member; a non-null field makes that member call the
	    /// bridge and return without running the C# that follows.
	    /// </summary>
	    private DelegateBridge _c__Hotfix0_ctor;
	    private DelegateBridge __Hotfix0__onWndInitDone;
	    private DelegateBridge __Hotfix0__onShowWnd;
	    private DelegateBridge __Hotfix0__onHideWnd;
	    private DelegateBridge __Hotfix0__onReset;
	    private DelegateBridge __Hotfix0__onDiscard;
	    private DelegateBridge __Hotfix0_OnClickClose;
	    private DelegateBridge __Hotfix0_InitReward;
	    private DelegateBridge __Hotfix0_OpenWindow;
		/// <summary>
		/// Opens on the ADDITION layer; the bridge check runs only after the base constructor has
		/// finished.
		/// </summary>
		public GUIWndGuildDailyGoalsReward() : base(EALUIWndLayer.ADDITION)
		{
			XLua.DelegateBridge a = _c__Hotfix0_ctor;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
			}
		}
		/// <summary>
		/// The view prefab path, object name and resource module all come from the paired GUIMono
		/// type and the shared SLGGameResModule.
		/// </summary>
		protected override string _monoAssetPath
		{
			get
			{
				return GUIMonoGuildDailyGoalsReward.assetPath;
			}
		}
		protected override string _monoObjName
		{
			get
			{
				return GUIMonoGuildDailyGoalsReward.objName;
			}
		}
		protected override ALResourceCore _resourceCore
		{
			get
			{
				return SLGGameResModule.instance;
			}
		}
		/// <summary>
		/// Builds one GUIWndBackpackItem wrapper per reward slot in the view and binds the close
		/// button; a wrapper at index i always drives view slot i.
		/// </summary>
		protected override void _onWndInitDone()
		{
			XLua.DelegateBridge a = __Hotfix0__onWndInitDone;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			// With no view, nothing is built or bound, and both lists stay unassigned.
			if (null == base.wnd)
			{
				return;
			}
			int i;
			// The list is created even when the view has no slot list, so later Count checks see
			// zero instead of null.
			this._m_lGuildList = new List<GUIWndBackpackItem>();
			if (base.wnd.guildItemList != null)
			{
				for (i = 0; i < base.wnd.guildItemList.Count; i++)
				{
					this._m_lGuildList.Add(new GUIWndBackpackItem(base.wnd.guildItemList[i]));
				}
			}
			// Personal reward slots get the same treatment as the guild slots above, in their own
			// list.
			this._m_lPlayerList = new List<GUIWndBackpackItem>();
			if (base.wnd.playerItemList != null)
			{
				for (i = 0; i < base.wnd.playerItemList.Count; i++)
				{
					this._m_lPlayerList.Add(new GUIWndBackpackItem(base.wnd.playerItemList[i]));
				}
			}
			ALUGUICommon.combineBtnClick(base.wnd.btnClose, this.OnClickClose);
		}
		protected override void _onShowWnd()
		{
			XLua.DelegateBridge a = __Hotfix0__onShowWnd;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			// Rewards are rebuilt on every show from _m_vRefId and _m_vIndex, so a reopen with new
			// arguments refreshes the slots.
			this.InitReward();
		}
		protected override void _onHideWnd()
		{
			XLua.DelegateBridge a = __Hotfix0__onHideWnd;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
			}
		}
		/// <summary>
		/// Resets each slot wrapper and empties the lists but keeps the list objects, so after a
		/// reset InitReward finds Count zero and fills no slot until the lists are filled again.
		/// </summary>
		protected override void _onReset()
		{
			XLua.DelegateBridge a = __Hotfix0__onReset;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			int i;
			if (this._m_lGuildList != null)
			{
				for (i = 0; i < this._m_lGuildList.Count; i++)
				{
					this._m_lGuildList[i].resetWnd();
				}
				this._m_lGuildList.Clear();
			}
			if (this._m_lPlayerList != null)
			{
				for (i = 0; i < this._m_lPlayerList.Count; i++)
				{
					this._m_lPlayerList[i].resetWnd();
				}
				this._m_lPlayerList.Clear();
			}
		}
		/// <summary>
		/// Discards every slot wrapper, then drops both lists; after this the window holds no slot
		/// objects.
		/// </summary>
		protected override void _onDiscard()
		{
			XLua.DelegateBridge a = __Hotfix0__onDiscard;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			int i;
			if (this._m_lGuildList != null)
			{
				for (i = 0; i < this._m_lGuildList.Count; i++)
				{
					this._m_lGuildList[i].discard();
				}
				this._m_lGuildList.Clear();
				this._m_lGuildList = null;
			}
			if (this._m_lPlayerList != null)
			{
				for (i = 0; i < this._m_lPlayerList.Count; i++)
				{
					this._m_lPlayerList[i].discard();
				}
				this._m_lPlayerList.Clear();
				this._m_lPlayerList = null;
			}
		}
		private void OnClickClose(GameObject _go)
		{
			XLua.DelegateBridge a = __Hotfix0_OnClickClose;
			if (a != null)
			{
				a.__Gen_Delegate_Imp325((object)this, (object)_go);
				return;
			}
			// Closing only hides the window; the slot wrappers survive until reset or discard.
			this.hideWnd();
		}
        /// <summary>
        /// Reads the goal row for _m_vRefId and copies one of its three reward sets into the guild
        /// and personal slots; each set is a pair of guild and personal arrays.
        /// </summary>
        private void InitReward()
        {
            XLua.DelegateBridge a = __Hotfix0_InitReward;
            if (a != null)
            {
                a.__Gen_Delegate_Imp6((object)this);
                return;
            }
            // The row is fetched by the key stored in OpenWindow.
            GuildGoals guildGoals = SLGGame.RefData.GuildGoalsTable.GuildGoalssByKey(this._m_vRefId);
            // Index 1, 2 or 3 picks the reward set; any other value matches no case and leaves
            // every slot as it was.
            switch (this._m_vIndex)
            {
                case 1:
                    {
                        int i;
                        // Fills slots up to the shorter of table length and slot count; for
                        // example, 3 rewards and 5 slots fill slots 0 to 2, and 6 rewards with 5
                        // slots drop the sixth through the Count check.
                        for (i = 0; i < guildGoals.GuildGoalsGuildReward1Length; i++)
                        {
                            if (this._m_lGuildList.Count > i)
                            {
                                // Each slot gets the entry's item id and amount, and is shown in
                                // case an earlier call hid it.
                                ItemInfo itemInfo = new ItemInfo(guildGoals.GuildGoalsGuildReward1(i).Value.ItemId, guildGoals.GuildGoalsGuildReward1(i).Value.ItemNum);
                                this._m_lGuildList[i].SetItemData(itemInfo, true, true);
                                this._m_lGuildList[i].showWnd();
                            }
                        }
                        // Hides the slots past the reward count, so leftovers from a longer set
                        // vanish; with 3 rewards and 5 slots it hides 3 and 4, and it does nothing
                        // when rewards outnumber slots.
                        for (i = guildGoals.GuildGoalsGuildReward1Length; i < this._m_lGuildList.Count; i++)
                        {
                            this._m_lGuildList[i].hideWnd();
                        }
                        // Personal rewards follow the same fill-then-hide pattern on the player
                        // slot list.
                        for (i = 0; i < guildGoals.GuildGoalsPersonalReward1Length; i++)
                        {
                            if (this._m_lPlayerList.Count > i)
                            {
                                ItemInfo itemInfo2 = new ItemInfo(guildGoals.GuildGoalsPersonalReward1(i).Value.ItemId, guildGoals.GuildGoalsPersonalReward1(i).Value.ItemNum);
                                this._m_lPlayerList[i].SetItemData(itemInfo2, true, true);
                                this._m_lPlayerList[i].showWnd();
                            }
                        }
                        for (i = guildGoals.GuildGoalsPersonalReward1Length; i < this._m_lPlayerList.Count; i++)
                        {
                            this._m_lPlayerList[i].hideWnd();
                        }
                        break;
                    }
                // Same steps as case 1, reading the set 2 arrays.
                case 2:
                    {
                        int j;
                        for (j = 0; j < guildGoals.GuildGoalsGuildReward2Length; j++)
                        {
                            if (this._m_lGuildList.Count > j)
                            {
                                ItemInfo itemInfo3 = new ItemInfo(guildGoals.GuildGoalsGuildReward2(j).Value.ItemId, guildGoals.GuildGoalsGuildReward2(j).Value.ItemNum);
                                this._m_lGuildList[j].SetItemData(itemInfo3, true, true);
                                this._m_lGuildList[j].showWnd();
                            }
                        }
                        for (j = guildGoals.GuildGoalsGuildReward2Length; j < this._m_lGuildList.Count; j++)
                        {
                            this._m_lGuildList[j].hideWnd();
                        }
                        for (j = 0; j < guildGoals.GuildGoalsPersonalReward2Length; j++)
                        {
                            if (this._m_lPlayerList.Count > j)
                            {
                                ItemInfo itemInfo4 = new ItemInfo(guildGoals.GuildGoalsPersonalReward2(j).Value.ItemId, guildGoals.GuildGoalsPersonalReward2(j).Value.ItemNum);
                                this._m_lPlayerList[j].SetItemData(itemInfo4, true, true);
                                this._m_lPlayerList[j].showWnd();
                            }
                        }
                        for (j = guildGoals.GuildGoalsPersonalReward2Length; j < this._m_lPlayerList.Count; j++)
                        {
                            this._m_lPlayerList[j].hideWnd();
                        }
                        break;
                    }
                // Same steps as case 1, reading the set 3 arrays.
                case 3:
                    {
                        int k;
                        for (k = 0; k < guildGoals.GuildGoalsGuildReward3Length; k++)
                        {
                            if (this._m_lGuildList.Count > k)
                            {
                                ItemInfo itemInfo5 = new ItemInfo(guildGoals.GuildGoalsGuildReward3(k).Value.ItemId, guildGoals.GuildGoalsGuildReward3(k).Value.ItemNum);
                                this._m_lGuildList[k].SetItemData(itemInfo5, true, true);
                                this._m_lGuildList[k].showWnd();
                            }
                        }
                        for (k = guildGoals.GuildGoalsGuildReward3Length; k < this._m_lGuildList.Count; k++)
                        {
                            this._m_lGuildList[k].hideWnd();
                        }
                        for (k = 0; k < guildGoals.GuildGoalsPersonalReward3Length; k++)
                        {
                            if (this._m_lPlayerList.Count > k)
                            {
                                ItemInfo itemInfo6 = new ItemInfo(guildGoals.GuildGoalsPersonalReward3(k).Value.ItemId, guildGoals.GuildGoalsPersonalReward3(k).Value.ItemNum);
                                this._m_lPlayerList[k].SetItemData(itemInfo6, true, true);
                                this._m_lPlayerList[k].showWnd();
                            }
                        }
                        for (k = guildGoals.GuildGoalsPersonalReward3Length; k < this._m_lPlayerList.Count; k++)
                        {
                            this._m_lPlayerList[k].hideWnd();
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Stores the goal key and reward index before calling showWnd, so InitReward reads these
        /// values when the show path reaches it; calling showWnd first would leave the old values
        /// in place.
        /// </summary>
        public void OpenWindow(int _refID, int _index)
		{
			XLua.DelegateBridge a = __Hotfix0_OpenWindow;
			if (a != null)
			{
				a.__Gen_Delegate_Imp528((object)this, _refID, _index);
			}
			else
			{
				this._m_vRefId = _refID;
				this._m_vIndex = _index;
				this.showWnd();
			}
		}
	}
}
namespace SLGGame
{
  using System.Collections.Generic;
  using GarvaFen;
  using GarvaFen.Utility;
  using DG.Tweening;
  using XLua;
  using SLGGame.RefData;
  using FixedPointMath;
  using Spine;
  using Entitas;
  using UnityEngine;
  using UnityEngine.UI;
  using Skeleton = Spine.Skeleton;
	using LitJson;

	public partial class GUIWndGuildDonate : SLGBasicUIWnd<GUIWndGuildDonate, GUIMonoGuildDonate>
	{
	    private DelegateBridge _c__Hotfix0_ctor;
	    private DelegateBridge __Hotfix0__onWndInitDone;
	    private DelegateBridge __Hotfix0__onShowWnd;
	    private DelegateBridge __Hotfix0__onHideWnd;
	    private DelegateBridge __Hotfix0__onReset;
	    private DelegateBridge __Hotfix0__onDiscard;
	    private DelegateBridge __Hotfix0_OnClickClose;
	    private DelegateBridge __Hotfix0_OnClickNormalDonate;
	    private DelegateBridge __Hotfix0_OnClickAdvancedDonate;
	    private DelegateBridge __Hotfix0_SetButtonState;
	    private DelegateBridge __Hotfix0_OnButtonState;
	    private DelegateBridge __Hotfix0_RefreshWnd;
		public GUIWndGuildDonate() : base(EALUIWndLayer.ADDITION)
		{
			XLua.DelegateBridge a = _c__Hotfix0_ctor;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
			}
		}
		protected override string _monoAssetPath
		{
			get
			{
				return GUIMonoGuildDonate.assetPath;
			}
		}
		protected override string _monoObjName
		{
			get
			{
				return GUIMonoGuildDonate.objName;
			}
		}
		protected override ALResourceCore _resourceCore
		{
			get
			{
				return SLGGameResModule.instance;
			}
		}
		/// <summary>
		/// Binds close and both donate buttons once, when the view is ready.
		/// </summary>
		protected override void _onWndInitDone()
		{
			XLua.DelegateBridge a = __Hotfix0__onWndInitDone;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			ALUGUICommon.combineBtnClick(base.wnd.btnClose, this.OnClickClose);
			ALUGUICommon.combineBtnClick(base.wnd.btnNormalDonate, this.OnClickNormalDonate);
			ALUGUICommon.combineBtnClick(base.wnd.btnAdvancedDonate, this.OnClickAdvancedDonate);
		}
		protected override void _onShowWnd()
		{
			XLua.DelegateBridge a = __Hotfix0__onShowWnd;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			// Runs RefreshWnd before any click can arrive, so costGold, costDiamond and
			// donateTimes hold table and daily values. The null argument is ignored by RefreshWnd.
			this.RefreshWnd(null);
			// Daily-refresh changes update only the button state, while gold and diamond changes
			// re-run the full refresh so the cost labels follow the player's balance.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_DAILY_REFRESH_VALUE_CHANGED, this.OnButtonState);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, this.RefreshWnd);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, this.RefreshWnd);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, this.RefreshWnd);
		}
		protected override void _onHideWnd()
		{
			XLua.DelegateBridge a = __Hotfix0__onHideWnd;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			// Matches each registration in _onShowWnd, so a hidden window stops reacting; adding a
			// message there needs a matching removal here.
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_DAILY_REFRESH_VALUE_CHANGED, this.OnButtonState);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, this.RefreshWnd);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, this.RefreshWnd);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, this.RefreshWnd);
		}
		protected override void _onReset()
		{
			XLua.DelegateBridge a = __Hotfix0__onReset;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
			}
		}
		protected override void _onDiscard()
		{
			XLua.DelegateBridge a = __Hotfix0__onDiscard;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
			}
		}
		private void OnClickClose(GameObject _go)
		{
			XLua.DelegateBridge a = __Hotfix0_OnClickClose;
			if (a != null)
			{
				a.__Gen_Delegate_Imp325((object)this, (object)_go);
				return;
			}
			this.hideWnd();
		}
        /// <summary>
        /// Checks in order: daily count, then item 2 stock against costGold, and only then sends a
        /// type 1 donation.
        /// </summary>
        private void OnClickNormalDonate(GameObject _go)
        {
            XLua.DelegateBridge a = __Hotfix0_OnClickNormalDonate;
            if (a != null)
            {
                a.__Gen_Delegate_Imp325((object)this, (object)_go);
                return;
            }
            // Any nonzero daily donate count blocks both donation kinds, matching the grayed
            // buttons from SetButtonState.
            if (this.donateTimes > 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildDonateLimit"));
                return;
            }
            // costGold is the first DonateCost amount of donate row 1, stored by RefreshWnd.
            if (Singleton<ItemMgr>.instance.GetItemCount(2) < (long)this.costGold)
            {
                // The item row supplies the display name, used twice in the text, and the item
                // type passed to the bundle window along with the shortfall target costGold.
                SLGGame.RefData.Item currency = SLGGame.RefData.ItemTable.ItemsByKey(2);
                string language = SLGLanguageSqlite.instance.getLanguage(currency.NameKey);
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfResource", language, language), delegate
                {
                    SLGBasicUIWnd<SLGGame.GUIWndResBundleUse, SLGGame.GUIMonoResBundleUse>.instance.OpenWindow(currency.ItemType, this.costGold);
                }, null, true);
                return;
            }
            // The argument 1 matches the GuildDonate row key read as the normal donation in
            // RefreshWnd.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_010_054_GuildDonate.make_010_054_GuildDonate(1));
        }
        /// <summary>
        /// Same flow as the normal donation, but checks the diamond balance against costDiamond and
        /// offers the recharge list on a shortfall.
        /// </summary>
        private void OnClickAdvancedDonate(GameObject _go)
        {
            XLua.DelegateBridge a = __Hotfix0_OnClickAdvancedDonate;
            if (a != null)
            {
                a.__Gen_Delegate_Imp325((object)this, (object)_go);
                return;
            }
            if (this.donateTimes > 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildDonateLimit"));
                return;
            }
            if (Singleton<CurrencyMgr>.instance.Diamond < (long)this.costDiamond)
            {
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfDiamond"), delegate
                {
                    SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
                }, null, true);
                return;
            }
            // The argument 2 matches donate row 2, the advanced donation.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_010_054_GuildDonate.make_010_054_GuildDonate(2));
        }
		/// <summary>
		/// Reads today's GuildDonate count into donateTimes; both click handlers test this field.
		/// </summary>
		private void SetButtonState()
		{
			XLua.DelegateBridge a = __Hotfix0_SetButtonState;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			this.donateTimes = Singleton<DailyRefreshMgr>.instance.GetDailyRefreshValue(DailyRefreshValueType.GuildDonate);
			// Both buttons are grayed or restored together because one shared count limits both
			// donation kinds.
			if (this.donateTimes > 0)
			{
                SLGGameCommonInfo.grayImage(base.wnd.btnNormalDonate.GetComponent<Image>());
                SLGGameCommonInfo.grayImage(base.wnd.btnAdvancedDonate.GetComponent<Image>());
			}
			else
			{
                SLGGameCommonInfo.disgrayImage(base.wnd.btnNormalDonate.GetComponent<Image>());
                SLGGameCommonInfo.disgrayImage(base.wnd.btnAdvancedDonate.GetComponent<Image>());
			}
		}
		/// <summary>
		/// Other daily-refresh types are ignored, so only GuildDonate changes regray the buttons.
		/// </summary>
		private void OnButtonState(object _objs)
		{
			XLua.DelegateBridge a = __Hotfix0_OnButtonState;
			if (a != null)
			{
				a.__Gen_Delegate_Imp325((object)this, (object)_objs);
				return;
			}
			// A direct cast, so a payload of another type throws InvalidCastException instead of
			// being skipped.
			SlgMsgDailyRefresh slgMsgDailyRefresh = (SlgMsgDailyRefresh)_objs;
			if (slgMsgDailyRefresh.type == DailyRefreshValueType.GuildDonate)
			{
				this.SetButtonState();
			}
		}
        /// <summary>
        /// Fills both donation columns from GuildDonate rows 1 and 2, stores their costs for the
        /// click handlers, and ends by updating the button state.
        /// </summary>
        private void RefreshWnd(object _obj)
        {
            XLua.DelegateBridge a = __Hotfix0_RefreshWnd;
            if (a != null)
            {
                a.__Gen_Delegate_Imp325((object)this, (object)_obj);
                return;
            }
            SLGGame.RefData.GuildDonate normalDonate = SLGGame.RefData.GuildDonateTable.GuildDonatesByKey(1);
            ALUGUICommon.setLabelTxt(base.wnd.txtNormalGuildExp, normalDonate.GuildExp);
            ALUGUICommon.setLabelTxt(base.wnd.txtNormalProsperity, normalDonate.GuildLiveness);
            // Only the first DonateReward entry of each row is shown; further entries are not
            // displayed.
            ALUGUICommon.setLabelTxt(base.wnd.txtNormalCurrency, normalDonate.DonateReward(0).Value.ItemNum);
            ALUGUICommon.setLabelTxt(base.wnd.txtNormalDonate, normalDonate.GuildContribution);
            // The cost label is formatted against the player's item 2 stock, so it is refreshed on
            // every currency message.
            ALUGUICommon.setLabelTxt(base.wnd.txtNormalCostGold, Singleton<ItemMgr>.instance.GetStringNeedItemCount(2, normalDonate.DonateCost(0).Value.ItemNum));
            SLGGame.RefData.GuildDonate advancedDonate = SLGGame.RefData.GuildDonateTable.GuildDonatesByKey(2);
            ALUGUICommon.setLabelTxt(base.wnd.txtAdvancedGuildExp, advancedDonate.GuildExp);
            ALUGUICommon.setLabelTxt(base.wnd.txtAdvancedProsperity, advancedDonate.GuildLiveness);
            ALUGUICommon.setLabelTxt(base.wnd.txtAdvancedCurrency, advancedDonate.DonateReward(0).Value.ItemNum);
            ALUGUICommon.setLabelTxt(base.wnd.txtAdvancedDonate, advancedDonate.GuildContribution);
            ALUGUICommon.setLabelTxt(base.wnd.txtAdvancedCostGold, Singleton<ItemMgr>.instance.GetStringNeedItemCount(1, advancedDonate.DonateCost(0).Value.ItemNum));
            // Both costs use entry 0 of DonateCost, the same entries shown in the labels above.
            this.costGold = normalDonate.DonateCost(0).Value.ItemNum;
            this.costDiamond = advancedDonate.DonateCost(0).Value.ItemNum;
            // Called last so donateTimes is current each time the window refreshes.
            this.SetButtonState();
        }
    }
}
namespace SLGGame
{
  using System.Collections.Generic;
  using GarvaFen;
  using GarvaFen.Utility;
  using DG.Tweening;
  using XLua;
  using SLGGame.RefData;
  using FixedPointMath;
  using Spine;
  using Entitas;
  using UnityEngine;
  using UnityEngine.UI;
  using Skeleton = Spine.Skeleton;
	using LitJson;
	public partial class GUIWndGuildFlag : SLGBasicUIWnd<GUIWndGuildFlag, GUIMonoGuildFlag>
	{
	    private DelegateBridge _c__Hotfix0_ctor;
	    private DelegateBridge __Hotfix0__onWndInitDone;
	    private DelegateBridge __Hotfix0__onShowWnd;
	    private DelegateBridge __Hotfix0__onHideWnd;
	    private DelegateBridge __Hotfix0__onReset;
	    private DelegateBridge __Hotfix0__onDiscard;
	    private DelegateBridge __Hotfix0_Init;
	    private DelegateBridge __Hotfix0_OnClickClose;
	    private DelegateBridge __Hotfix0_OnClickSure;
	    private DelegateBridge __Hotfix0_OnRandomClick;
	    private DelegateBridge __Hotfix0_OpenFlagWnd;
		public GUIWndGuildFlag() : base(EALUIWndLayer.ADDITION)
		{
			XLua.DelegateBridge a = _c__Hotfix0_ctor;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
			}
		}
		protected override string _monoAssetPath
		{
			get
			{
				return GUIMonoGuildFlag.assetPath;
			}
		}
		protected override string _monoObjName
		{
			get
			{
				return GUIMonoGuildFlag.objName;
			}
		}
		protected override ALResourceCore _resourceCore
		{
			get
			{
				return SLGGameResModule.instance;
			}
		}
		/// <summary>
		/// Wraps the icon container if the view has one, wires its selection callback, then binds
		/// close, confirm and random.
		/// </summary>
		protected override void _onWndInitDone()
		{
			XLua.DelegateBridge a = __Hotfix0__onWndInitDone;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			if (null == base.wnd)
			{
				return;
			}
			if (null != base.wnd.containerIcon)
			{
				this.containerIcon = new GUIWndGuildFlagContainer(base.wnd.containerIcon);
			}
			// Must run after containerIcon is created; otherwise Init finds no container and
			// iconMainID and iconSubID never update.
			this.Init();
			ALUGUICommon.combineBtnClick(base.wnd.btnClose, this.OnClickClose);
			ALUGUICommon.combineBtnClick(base.wnd.btnSure, this.OnClickSure);
			ALUGUICommon.combineBtnClick(base.wnd.btnRandom, this.OnRandomClick);
		}
		protected override void _onShowWnd()
		{
			XLua.DelegateBridge a = __Hotfix0__onShowWnd;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			// The cost row is shown only to the president, whose confirm path is the only one that
			// checks and charges diamonds.
			ALUGUICommon.setGameObjEnable(base.wnd.goCost, Singleton<GuildMgr>.instance.IsPresident());
			ALUGUICommon.setLabelTxt(base.wnd.txtCost, Singleton<CurrencyMgr>.instance.GetStringCurrencyValue(EnumItemType.Diamond, SLGGame.RefData.GeneralTable.Instance.GuildReFlagCost));
		}
		protected override void _onHideWnd()
		{
			XLua.DelegateBridge a = __Hotfix0__onHideWnd;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
			}
		}
		protected override void _onReset()
		{
			XLua.DelegateBridge a = __Hotfix0__onReset;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			// Resets the icon container but keeps it, so the window can be shown again without
			// rebuilding it.
			if (this.containerIcon != null)
			{
				this.containerIcon.resetWnd();
			}
		}
		protected override void _onDiscard()
		{
			XLua.DelegateBridge a = __Hotfix0__onDiscard;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			if (this.containerIcon != null)
			{
				this.containerIcon.discard();
			}
			// Cleared even when it was already null, so later Init or random calls skip the
			// container.
			this.containerIcon = null;
		}
		/// <summary>
		/// Registers a callback with the container that stores the selected icon's main and sub
		/// ids; OnClickSure reads them later.
		/// </summary>
		private void Init()
		{
			XLua.DelegateBridge a = __Hotfix0_Init;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
				return;
			}
			if (this.containerIcon != null)
			{
				this.containerIcon.RefreshItemIcon(delegate(int mainID, int subID)
				{
					this.iconMainID = mainID;
					this.iconSubID = subID;
				});
			}
		}
		private void OnClickClose(GameObject _go)
		{
			XLua.DelegateBridge a = __Hotfix0_OnClickClose;
			if (a != null)
			{
				a.__Gen_Delegate_Imp325((object)this, (object)_go);
				return;
			}
			this.hideWnd();
		}
        /// <summary>
        /// Builds the flag string from the current ids and then chooses a path by guild role.
        /// </summary>
        private void OnClickSure(GameObject _go)
        {
            XLua.DelegateBridge a = __Hotfix0_OnClickSure;
            if (a != null)
            {
                a.__Gen_Delegate_Imp325((object)this, (object)_go);
                return;
            }
            // Passes frame, color and icon ids in that order, ':' inside each pair and ';' between
            // pairs; if StringBuild concatenates, ids 1 to 6 give "1:2;3:4;5:6".
            string flagStr = StringUtil.StringBuild(new object[]
			{
				this.frameMainID,
				':',
				this.frameSubID,
				';',
				this.colorMainID,
                ':',
				this.colorSubID,
                ';',
				this.iconMainID,
				':',
				this.iconSubID
			});
            // For the president, changing the flag costs GuildReFlagCost diamonds and needs a
            // confirmation.
            if (Singleton<GuildMgr>.instance.IsPresident())
            {
                if (Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Diamond, SLGGame.RefData.GeneralTable.Instance.GuildReFlagCost))
                {
                    // The cost is put into the confirm text through string.Format, so the text is
                    // expected to hold a {0} slot.
                    string description = string.Format(SLGLanguageSqlite.instance.GetLanguage("GuildFlagChangeConfirm"), SLGGame.RefData.GeneralTable.Instance.GuildReFlagCost);
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(description, delegate
                    {
                        // The lambda captures flagStr built at click time, so id changes made
                        // while the dialog is open are not sent.
                        Singleton<GuildMgr>.instance.Send_GCWriter_010_019_GuildFlagInfoUpdate(flagStr);
                        this.hideWnd();
                    }, null, true);
                    return;
                }
                // With too few diamonds, the confirm opens the recharge gift list instead of
                // sending.
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond"), delegate
                {
                    SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
                }, null, true);
                return;
            }
            else
            {
                // Any non-president, with no cost check, posts the string as
                // UPDATE_CREATE_GUILD_FLAG for a listener to pick up, and the window closes at
                // once.
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CREATE_GUILD_FLAG, flagStr);
                this.hideWnd();
            }
        }
        /// <summary>
        /// Delegates randomizing to the container; nothing happens if the view had no icon
        /// container.
        /// </summary>
        private void OnRandomClick(GameObject _go)
        {
            XLua.DelegateBridge a = __Hotfix0_OnRandomClick;
            if (a != null)
            {
                a.__Gen_Delegate_Imp325((object)this, (object)_go);
                return;
            }
            if (this.containerIcon != null)
            {
                this.containerIcon.RandomCombine();
            }
        }
		/// <summary>
		/// Public entry point that only shows the window; the cost row and text are set in
		/// _onShowWnd.
		/// </summary>
		public void OpenFlagWnd()
		{
			XLua.DelegateBridge a = __Hotfix0_OpenFlagWnd;
			if (a != null)
			{
				a.__Gen_Delegate_Imp6((object)this);
			}
			else
			{
				this.showWnd();
			}
		}
	}
}
