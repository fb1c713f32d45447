/*
 * Shows the item rewards that a world city's visit tiers configure, one box slot per tier, each
 * item with a min–max count. _onWndInitDone builds one icon wrapper and one row of item wrappers
 * per box slot, in the same order as wnd.boxItemArray. RefreshUi runs from _onShowWnd and reads
 * _m_WorldCityInfo, so OpenWnd stores the city before calling showWnd. _onReset frees textures and
 * resets items but keeps the wrappers for reuse, while _onDiscard destroys and clears them.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame {
	public class GuiWndVisitBoxReward : SLGBasicUIWnd<GuiWndVisitBoxReward, GuiMonoVisitBoxReward> {
		private WorldCityInfo _m_WorldCityInfo;
		private List<WCGGuiWndSprite> boxIconList;//宝箱icon
		/// <summary>
		/// Row i holds the item widgets of box slot i and is filled from the city's i-th visit
		/// reward.
		/// </summary>
		private List<List<GUIWndBackpackItem>> rewardList;//宝箱物品

		protected override string _monoAssetPath {
			get { return GuiMonoVisitBoxReward.assetPath; }
		}

		protected override string _monoObjName {
			get { return GuiMonoVisitBoxReward.objName; }
		}

		protected override GarvaFen.ALResourceCore _resourceCore {
			get { return SLGGameResModule.instance; }
		}

		/// <summary>
		/// 构造函数中将回调加入窗口管理器
		/// </summary>
		public GuiWndVisitBoxReward() : base(GarvaFen.EALUIWndLayer.ADDITION) {
			boxIconList = new List<WCGGuiWndSprite>();
			rewardList = new List<List<GUIWndBackpackItem>>();
		}

		#region 窗口op

		protected override void _onWndInitDone() {
			if (null == wnd) {
				return;
			}

			GarvaFen.ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
			for (int i = 0; i < wnd.boxItemArray.Length; i++) {
				boxIconList.Add(new WCGGuiWndSprite(wnd.boxItemArray[i].boxIcon));
				List<GUIWndBackpackItem> rwardList = new List<GUIWndBackpackItem>();
				for (int j = 0; j < wnd.boxItemArray[i].itemArray.Length; j++) {
					rwardList.Add(new GUIWndBackpackItem(wnd.boxItemArray[i].itemArray[j]));
					// Indexing with j is valid because the list starts empty, so rwardList[j] is
					// the item added just above.
					rwardList[j]._m_dClickItemDelegate = OnClickItem;
				}
				rewardList.Add(rwardList);
			}
		}

		protected override void _onShowWnd() {
			RefreshUi();
		}

		protected override void _onHideWnd() {

		}

		protected override void _onReset() {
			for (int i = 0; i < boxIconList.Count; i++) {
				WCGGuiWndSprite wndSprite = boxIconList[i];
				wndSprite.discardTexture();
			}
			for (int i = 0; i < rewardList.Count; i++) {
				for (int j = 0; j < rewardList[i].Count; j++) {
					rewardList[i][j].resetWnd();
				}
			}
		}

		protected override void _onDiscard() {
			for (int i = 0; i < boxIconList.Count; i++) {
				WCGGuiWndSprite wndSprite = boxIconList[i];
				wndSprite.discard();
			}
			boxIconList.Clear();

			for (int i = 0; i < rewardList.Count; i++) {
				for (int j = 0; j < rewardList[i].Count; j++) {
					rewardList[i][j].discard();
				}
				rewardList[i].Clear();
			}
			rewardList.Clear();
		}
		#endregion

		#region logic
		void OnClickCloseBtn(GameObject go) {
			hideWnd();
		}

		/// <summary>
		/// 点击详情
		/// </summary>
		/// <param name="_item"></param>
		void OnClickItem(GUIWndBackpackItem _item) {
			ItemToolTips.instance.ShowItemDetail(_item);
		}

		void RefreshUi() {
			// Passed to every SetNumberRange call so each item can show the count range
			// differently for the city's own guild.
			bool isOwnGuild = _m_WorldCityInfo.ownGuildId == CharacterMgr.instance.GuildId;//本人势力
			for (int i = 0; i < rewardList.Count; i++) {
				// Reward items of box slots beyond the city's tier count are hidden.
				if (i < _m_WorldCityInfo.refData.VisitRewardsLength) {
					SLGGame.RefData.Reward reward = SLGGame.RefData.RewardTable.RewardsByKey(_m_WorldCityInfo.refData.VisitRewards(i));
					for (int j = 0; j < rewardList[i].Count; j++) {
						// A reward with 2 entries and 4 widgets shows widgets 0 and 1 and hides
						// widgets 2 and 3.
						if (j < reward.RewardItemLength) {
							SLGGame.RefData.StructRewardItem item = reward.RewardItem(j).Value;
							ItemReward ir = new ItemReward(item.ItemList, 1);
							rewardList[i][j].SetItemData(ir, false, false, true);
							// Hero card shards always show a lower bound of 0: a configured range
							// of 5–10 is shown as 0–10.
							int minItemNum = (ir.itemType == SLGGame.RefData.EnumItemType.HeroCardShard) ? 0 : item.ItemNumMin;
							rewardList[i][j].SetNumberRange(minItemNum, item.ItemNumMax, isOwnGuild);
							rewardList[i][j].showWnd();
						} else
							rewardList[i][j].hideWnd();
					}
				} else {
					for (int j = 0; j < rewardList[i].Count; j++) {
						rewardList[i][j].hideWnd();
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// 打开窗口
		/// </summary>
		public void OpenWnd(WorldCityInfo _worldCityInfo) {
			_m_WorldCityInfo = _worldCityInfo;
			showWnd();
		}
	}
}
