/*
 * Shows a world city's visit panel: attribute buff icons, headline hero rewards, and visit
 * counters from the server. _onShowWnd sends the visit-info request for the city's sid and renders
 * the config-driven parts at once. The reply comes in through SetServerData, which stores it in
 * data and reruns RefreshData if the window is visible. Buttons open the box reward window,
 * request the visit team list, or fetch the player's march list before team arrangement opens.
 * _onReset and _onDiscard release the wrappers created in _onWndInitDone.
 */
using System;
using System.Collections.Generic;
using GC2GS.p005_WorldCityOp;
using UnityEngine;
using Object = UnityEngine.Object;

namespace SLGGame {
	public class GuiWndVisitCity : SLGBasicUIWnd<GuiWndVisitCity, GuiMonoVisitCity> {
		private WorldCityInfo worldCityInfo;

		private List<WCGGuiWndSprite> buffIconList;//buff
		private List<GUIWndBackpackItem> rewardList;//奖励物品
		private WCGGuiWndSprite guildIcon;

		/// <summary>
		/// Holds the last 005_044 reply and is null until SetServerData first runs; OnClickCheckBtn
		/// and RefreshData do nothing while it is null.
		/// </summary>
		private GC2GS_005_044_GetCityVisitInfoRes data;

		protected override string _monoAssetPath {
			get { return GuiMonoVisitCity.assetPath; }
		}

		protected override string _monoObjName {
			get { return GuiMonoVisitCity.objName; }
		}

		protected override GarvaFen.ALResourceCore _resourceCore {
			get { return SLGGameResModule.instance; }
		}

		/// <summary>
		/// 构造函数中将回调加入窗口管理器
		/// </summary>
		public GuiWndVisitCity() : base(GarvaFen.EALUIWndLayer.ADDITION) {
			buffIconList = new List<WCGGuiWndSprite>();
			rewardList = new List<GUIWndBackpackItem>();
		}

		#region 窗口op

		protected override void _onWndInitDone() {
			if (null == wnd) {
				return;
			}

			// The guild icon image is optional on the prefab, so reset and discard check guildIcon
			// for null.
			if (wnd.imgGuildIcon != null) {
				guildIcon = new WCGGuiWndSprite(wnd.imgGuildIcon);
			}

			GarvaFen.ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.rewardBtn, OnClickRewardBtn);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.checkBtn, OnClickCheckBtn);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.visitBtn, OnClickVisitBtn);

			// Index i of buffIconList, of wnd.buffImgArray and of VisitAbility(i) refer to the
			// same buff, which RefreshUi and OnClickBuffImg rely on.
			for (int i = 0; i < wnd.buffImgArray.Length; i++) {
				buffIconList.Add(new WCGGuiWndSprite(wnd.buffImgArray[i]));
				GarvaFen.ALUGUICommon.combineBtnClick(wnd.buffImgArray[i].gameObject, OnClickBuffImg);
			}

			for (int i = 0; i < wnd.itemArray.Length; i++) {
				rewardList.Add(new GUIWndBackpackItem(wnd.itemArray[i]));
				rewardList[i]._m_dClickItemDelegate = OnClickItem;
			}
		}

		protected override void _onShowWnd() {
			// The request only starts the fetch; RefreshUi below draws from config now, and the
			// counters are filled when SetServerData receives the reply.
			WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_044_GetCityVisitInfo(this.worldCityInfo.sid));
			RefreshUi();
		}

		protected override void _onHideWnd() {

		}

		protected override void _onReset() {
			for (int i = 0; i < rewardList.Count; i++) {
				rewardList[i].resetWnd();
			}
			for (int i = 0; i < buffIconList.Count; i++) {
				buffIconList[i].discardTexture();
			}
			if(guildIcon!=null)
				guildIcon.discardTexture();
		}

		protected override void _onDiscard() {
			for (int i = 0; i < rewardList.Count; i++) {
				rewardList[i].discard();
			}
			rewardList.Clear();
			for (int i = 0; i < buffIconList.Count; i++) {
				buffIconList[i].discard();
				buffIconList[i] = null;
			}
			buffIconList.Clear();
			if (guildIcon != null) {
				guildIcon.discard();
				guildIcon = null;
			}
		}
		#endregion

		#region logic
		void OnClickCloseBtn(GameObject go) {
			OnReturn();
		}

		void OnClickRewardBtn(GameObject go) {
			GuiWndVisitBoxReward.instance.OpenWnd(worldCityInfo);
		}


		/// <summary>
		/// 点击查看当前队伍，如果当前队伍大于0，请求服务器队伍信息
		/// </summary>
		/// <param name="go"></param>
		void OnClickCheckBtn(GameObject go) {
			if (data == null) {
				return;
			}
			// With no teams out, a tip is shown and no list request is sent.
			if (data.getMyCurVisitTeamCount() == 0) {
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("No_search_teams"));
				return;
			}
			WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_045_GetCityVisitList(this.worldCityInfo.sid));
		}

		/// <summary>
		/// 梳理编队返回
		/// </summary>
		private void VisitTeamArrangeCallBack() {
			GuiWndVisitTeamArrange.instance.OpenWnd(worldCityInfo);
		}

		/// <summary>
		///  点击出发
		/// </summary>
		/// <param name="go"></param>
		void OnClickVisitBtn(GameObject go) {
			// The arrangement window is not opened here; VisitTeamArrangeCallBack is passed to the
			// march-list request and opens it.
			BattleTeamMgr.instance.RequestGetMyMarchList(VisitTeamArrangeCallBack);
		}
		/// <summary>
		/// 点击加成的属性
		/// </summary>
		/// <param name="go"></param>
		void OnClickBuffImg(GameObject go) {
			for (int i = 0; i < wnd.buffImgArray.Length; i++) {
				// Instance IDs find which image was clicked: clicking the third image shows the
				// description of VisitAbility(2).
				if (wnd.buffImgArray[i].gameObject.GetInstanceID() == go.GetInstanceID()) {
					SLGGame.RefData.EnumAttribute attribute = worldCityInfo.refData.VisitAbility(i);
					GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("Attribute_description", SLGLanguageSqlite.instance.getLanguage(attribute.ToString())));
					return;
				}
			}

		}
		/// <summary>
		/// 刷新显示
		/// </summary>
		void RefreshUi() {
			RefreshData();
			for (int i = 0; i < wnd.buffImgArray.Length; i++) {
				// Images past VisitAbilityLength are disabled; an attribute outside the four cases
				// below leaves the image enabled with no texture set.
				if (i < worldCityInfo.refData.VisitAbilityLength) {
					GarvaFen.ALUGUICommon.setGameObjEnable(wnd.buffImgArray[i], true);
					switch (worldCityInfo.refData.VisitAbility(i)) {
						case SLGGame.RefData.EnumAttribute.charm:
							buffIconList[i].setTexture(SLGGame.RefData.GeneralTable.Instance.Charmbuff.Value.MainId, SLGGame.RefData.GeneralTable.Instance.Charmbuff.Value.SubId);
							break;
						case SLGGame.RefData.EnumAttribute.physique:
							buffIconList[i].setTexture(SLGGame.RefData.GeneralTable.Instance.Physiquebuff.Value.MainId, SLGGame.RefData.GeneralTable.Instance.Physiquebuff.Value.SubId);
							break;
						case SLGGame.RefData.EnumAttribute.strength:
							buffIconList[i].setTexture(SLGGame.RefData.GeneralTable.Instance.Strengthbuff.Value.MainId, SLGGame.RefData.GeneralTable.Instance.Strengthbuff.Value.SubId);
							break;
						case SLGGame.RefData.EnumAttribute.intellect:
							buffIconList[i].setTexture(SLGGame.RefData.GeneralTable.Instance.Intellectbuff.Value.MainId, SLGGame.RefData.GeneralTable.Instance.Intellectbuff.Value.SubId);
							break;
					}
				} else {
					GarvaFen.ALUGUICommon.setGameObjEnable(wnd.buffImgArray[i], false);
				}

			}
			// Collects hero, hero card and hero shard item ids across all tiers, in tier order and
			// then entry order, keeping repeats. For example, tier 0 {shard 101} and tier 1 {shard
			// 101, card 202} give [101, 101, 202].
			List<int> itemIdList = new List<int>();
			for (int i = 0; i < worldCityInfo.refData.VisitRewardsLength; i++) {
				SLGGame.RefData.Reward reward = SLGGame.RefData.RewardTable.RewardsByKey(worldCityInfo.refData.VisitRewards(i));
				for (int j = 0; j < reward.RewardItemLength; j++) {
					SLGGame.RefData.StructRewardItem item = reward.RewardItem(j).Value;
					SLGGame.RefData.Item refItem = SLGGame.RefData.ItemTable.ItemsByKey(item.ItemList);
					if (refItem.ItemType == SLGGame.RefData.EnumItemType.HeroCardShard || refItem.ItemType == SLGGame.RefData.EnumItemType.HeroCard || refItem.ItemType == SLGGame.RefData.EnumItemType.Hero) {
						itemIdList.Add(refItem.Id);
					}
				}
			}
			// The count ranges come only from the highest tier, the last one, so at least one tier
			// must be configured.
			SLGGame.RefData.Reward highReward = SLGGame.RefData.RewardTable.RewardsByKey(worldCityInfo.refData.VisitRewards(worldCityInfo.refData.VisitRewardsLength - 1));
			bool isOwnGuild = worldCityInfo.ownGuildId == CharacterMgr.instance.GuildId;//是否本人势力
			for (int i = 0; i < rewardList.Count; i++) {
				if (i < itemIdList.Count) {
					// An item with no entry in the highest tier gets no SetNumberRange call. A
					// matching entry gets a range from 0 up to its ItemNumMax.
					ItemReward ir = new ItemReward(itemIdList[i], 0);
					rewardList[i].SetItemData(ir, false, false, true);
					for (int j = 0; j < highReward.RewardItemLength; j++) {
						var item = highReward.RewardItem(j).Value;
						if (item.ItemList == ir.refId) {
							rewardList[i].SetNumberRange(0, highReward.RewardItem(j).Value.ItemNumMax, isOwnGuild);
							break;
						}
					}
					rewardList[i].showWnd();
				} else
					rewardList[i].hideWnd();
			}
		}

		/// <summary>
		/// 点击详情
		/// </summary>
		/// <param name="_item"></param>
		void OnClickItem(GUIWndBackpackItem _item) {
			ItemToolTips.instance.ShowItemDetail(_item);
		}

		/// <summary>
		/// 刷新数据
		/// </summary>
		void RefreshData() {
			if (data != null) {
				// Visit counts are shown as "used/limit".
				GarvaFen.ALUGUICommon.setLabelTxt(wnd.countTxt, data.getSelfGuildVisit() + "/" + SLGGame.RefData.GeneralTable.Instance.VisitNormalGroupLimit);
				GarvaFen.ALUGUICommon.setLabelTxt(wnd.otherCountTxt,
					data.getOtherGuildVisit() + "/" + SLGGame.RefData.GeneralTable.Instance.VisitNormalGroupLimit);
				GarvaFen.ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity(data.getMaxVisitSec(), false));
				// Shows remaining daily visits: a limit of 5 with 2 used gives "3/5".
				GarvaFen.ALUGUICommon.setLabelTxt(wnd.myToDayTimesTxt, (SLGGame.RefData.GeneralTable.Instance.VisitDailyTime - data.getMyVisitCount()) + "/" + SLGGame.RefData.GeneralTable.Instance.VisitDailyTime);
				GarvaFen.ALUGUICommon.setLabelTxt(wnd.teamNumTxt, data.getMyCurVisitTeamCount());
				GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtGuildName, WorldMapCityMgr.instance.GetBelongGuildString(worldCityInfo));
				// The double reward marker appears only when the city belongs to the player's
				// guild.
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goDoubleReward, worldCityInfo.ownGuildId == CharacterMgr.instance.GuildId);
				TransitionUtil.SetGuildFlagIcon(worldCityInfo.flagInfo, guildIcon);
				bool isInOtherGuildVisitList = false;//是否在对主势力的列表里
				// A city whose id is in NoVisitCityList hides the other-guild count and shows
				// cantVisitTxt instead.
				for (int i = 0; i < SLGGame.RefData.GeneralTable.Instance.NoVisitCityListLength; i++) {
					if (SLGGame.RefData.GeneralTable.Instance.NoVisitCityList(i) == worldCityInfo.refData.Id) {
						isInOtherGuildVisitList = true;
						break;
					}
				}
				if (isInOtherGuildVisitList) {
					GarvaFen.ALUGUICommon.setGameObjEnable(wnd.otherCountTxt, false);
					GarvaFen.ALUGUICommon.setGameObjEnable(wnd.cantVisitTxt, true);
				} else {
					GarvaFen.ALUGUICommon.setGameObjEnable(wnd.otherCountTxt, true);
					GarvaFen.ALUGUICommon.setGameObjEnable(wnd.cantVisitTxt, false);
				}
			}
		}
		#endregion

		/// <summary>
		/// 打开窗口
		/// </summary>
		public void OpenWnd(WorldCityInfo _worldCityInfo) {
			this.worldCityInfo = _worldCityInfo;
			showWnd();
		}

		/// <summary>
		///  设置服务器返回数据
		/// </summary>
		/// <param name="_msg"></param>
		public void SetServerData(GC2GS_005_044_GetCityVisitInfoRes _msg) {
			this.data = _msg;
			// A reply that arrives while the window is hidden is only stored; the next RefreshData
			// call shows it.
			if (IsShow) {
				RefreshData();
			}
		}
	}
}
