/*
 * One row in the item-source list. SetData looks up a produce entry and shows its name and lock
 * state; OnClick opens the part of the game that entry points to. OnClick reads the produceRef and
 * isUnlock fields that SetData sets, so SetData must run before a click does anything useful.
 * Level entries take their lock state from LevelMgr instead of the function-unlock table.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame {
	/// <summary>
	/// itemWnd
	/// </summary>
	public partial class GUIWndSubSourceItem : GarvaFen._ATALBasicUISubWnd<GUIMonoSubSourceItem> {

		#region 构造方法
		public GUIWndSubSourceItem(GUIMonoSubSourceItem _wnd) : base(_wnd) { }
		#endregion

		#region 重写实现
		/// <summary>
		/// 窗口组件加载成功后的回调函数
		/// </summary>
		protected override void _onWndInitDone() {
			if(null != wnd.imgIcon) {
				_m_wSptIcon = new WCGGuiWndSprite(wnd.imgIcon);
			}
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClick, OnClick);
		}
		/// <summary>
		/// 窗口显示时的回调函数
		/// </summary>
		protected override void _onShowWnd() { }

		/// <summary>
		/// 窗口隐藏时的回调函数
		/// </summary>
		protected override void _onHideWnd() { }

		/// <summary>
		/// 窗口被重置时的回调函数
		/// </summary>
		protected override void _onReset() {
			// Reset drops only the icon texture; _onDiscard releases the wrapper itself.
			if(_m_wSptIcon != null) {
				_m_wSptIcon.discardTexture();
			}
		}

		/// <summary>
		/// 窗口废弃时的回调函数
		/// </summary>
		protected override void _onDiscard() {
			if(_m_wSptIcon != null) {
				_m_wSptIcon.discard();
			}
			_m_wSptIcon = null;
		}

		#endregion


		/// <summary>
		/// 点击事件
		/// </summary>
		/// <param name="_go"></param>
		private void OnClick(GameObject _go) {
			// A locked row calls IsUnlock again, with true instead of the false used in SetData,
			// and opens nothing.
			if(!isUnlock) {
				Singleton<UnlockFunctionMgr>.instance.IsUnlock(produceRef.FunctionType, true);
				return;
			}
			switch(produceRef.ProduceType) {
				case RefData.EnumProduceType.HeroShop:
				GUIWndShop.instance.OpenWindow(RefData.EnumShopType.HeroShop);
						break;
					case RefData.EnumProduceType.GuildShop:
						GUIWndShop.instance.OpenWindow(RefData.EnumShopType.GuildShop);
						break;
					case RefData.EnumProduceType.MerchantMan:
						GUIWndShop.instance.OpenWindow(RefData.EnumShopType.MerchantMan);
						break;
					case RefData.EnumProduceType.Arena:
						GUIWndArena.instance.showWnd();
						break;
					case RefData.EnumProduceType.WorldMap:
						GUIWndMain.instance.GoToMainCity(false, true, false, false);
                        break;
                    case RefData.EnumProduceType.Summon:
                        GUIWndAltar.instance.OpenWnd();
                        break;
                    // Both level types look up the level from the produce entry's Id and check
                    // again at click time that it is open. If it is not, a tip shows instead.
                    case RefData.EnumProduceType.NormalLevel://功能说明2
                    case RefData.EnumProduceType.EliteLevel://功能说明3
                        var levelData = RefData.LevelDocTable.LevelDocsByKey(produceRef.Id);
                        if (!Singleton<LevelMgr>.instance.IsOpenLevel(levelData, false)) {
                            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("LevelClearancePreTips"));
                            return;
                        }
                        GUIWndDungeonInfo.instance.OpenLevelWnd(levelData);
                        break;
                    case RefData.EnumProduceType.RecentlyNormalLevel://功能说明6
						// Opens the level that LevelMgr reports as the current open normal level,
						// not a fixed one.
						var data = RefData.LevelDocTable.LevelDocsByKey(Singleton<LevelMgr>.instance.GetCurrentOpenLevel(RefData.EnumDungeonsType.Normal));
						GUIWndDungeonInfo.instance.OpenLevelWnd(data);
						break;
					case RefData.EnumProduceType.WorldMapSearch://功能说明5
						//屏蔽所有的新手引导
                        Singleton<TutorialMgr>.instance.needTriggerTutorial = false;
                        GUIWndMain.instance.GoToMainCity(false, true, false, false);
						Singleton<WorldMapMgr>.instance.GoToCoordinate(Singleton<CharacterMgr>.instance.Pos, false, true, false, 1);
						// The radar is queued for the next frame, so it opens after the main-city
						// switch and map move above have been issued.
						ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(GUIWndRadar.instance.OpenWindow));
						break;
					case RefData.EnumProduceType.RecycleBin:
						GUIWndBuildingRecycle.instance.OpenWnd(RecycleType.HeroDecomposition);
						break;
					case RefData.EnumProduceType.Diamond:
						GUIWndRechargeShop.instance.showWnd();
						break;
					case RefData.EnumProduceType.Guildplay:
						GUIWndGuild.instance.OpenGuildWnd(GuildTogType.GuildInfo);
						break;
					case RefData.EnumProduceType.SpaceTimeActivity:
						var timeStamp = TimeUtil.GetCurrentTimeByClient();
						var id = 8;
						ActivityGroup activityIns = null;
						// Activity entry 8 opens only if it exists and the client time lies
						// between its beginTime and endTime. Otherwise the same error tip shows in
						// both cases.
						if(Singleton<ActivityMgr>.instance.activityDic.ContainsKey(id)) {
							activityIns = Singleton<ActivityMgr>.instance.activityDic[id];
							if(timeStamp < activityIns.beginTime || timeStamp > activityIns.endTime) {
								GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ErrorSummon_1"));
								return;
							}
							GUIWndActivityAltar.instance.OpenWnd(activityIns);
						}else {
							GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ErrorSummon_1"));
						}
						break;
			}
		}

		public void SetData(int _produceId) {
			// produceRef and isUnlock are kept for OnClick.
			produceRef = RefData.ProduceDocTable.ProduceDocsByKey(_produceId);
			ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.GetLanguage(produceRef.Desc));
			var functionOpenRef = RefData.FunctionOpenDocTable.FunctionOpenDocsByKey((sbyte)produceRef.FunctionType);
			// The default lock state comes from the function-open entry keyed by the produce
			// entry's FunctionType.
			isUnlock = Singleton<UnlockFunctionMgr>.instance.IsUnlock(functionOpenRef.FunctionType, false);
			switch(produceRef.ProduceType) {
				case RefData.EnumProduceType.NormalLevel://功能说明2
				case RefData.EnumProduceType.EliteLevel://功能说明3
					var dataRef = RefData.LevelDocTable.LevelDocsByKey(produceRef.Id);
					// Level entries replace the function check with the level-open check, and
					// format the name with the chapter id and level number.
					isUnlock = Singleton<LevelMgr>.instance.IsOpenLevel(dataRef, false);
					ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.getLanguage(produceRef.Desc, RefData.ChapterDocTable.ChapterDocsByKey(dataRef.SceneChapterId).Id, dataRef.LevelNum));
					break;
				case RefData.EnumProduceType.RecentlyNormalLevel://功能说明6
					// The most recent normal level is always treated as unlocked.
					isUnlock = true;
					break;
			}
			ALUGUICommon.setGameObjEnable(wnd.goLock, !isUnlock);
		}
	}
}
