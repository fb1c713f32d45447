/*
 * Runs the bronze arena screen: its main display, its buttons and a small panel for buying more
 * challenges. On show it registers four message handlers and fills every label, the head icon and
 * the rank grid from ArenaMgr, CurrencyMgr, CharacterMgr and GeneralTable; on hide it unregisters
 * the same four. The buttons either open other windows or send arena requests through
 * WCGGSClientListener, and the screen changes later only when a registered message fires. headIcon
 * and rankGird are built in _onWndInitDone, and RefreshUI relies on both, so init must finish
 * before the first show.
 */
using DG.Tweening;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using XLua;

namespace SLGGame
{
	public partial class GUIWndArenaBronze : SLGBasicUIWnd<GUIWndArenaBronze, GUIMonoArenaBronze>
	{
		[Hotfix]
		public GUIWndArenaBronze()
			: base(GarvaFen.EALUIWndLayer.NORMAL)
		{
		}

		protected override string _monoAssetPath
		{
			get { return GUIMonoArenaBronze.assetPath; }
		}

		protected override string _monoObjName
		{
			get { return GUIMonoArenaBronze.objName; }
		}

		protected override GarvaFen.ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}

		/// <summary>
		/// Both fields end up null, so the null checks in the other lifecycle methods skip them
		/// after a discard.
		/// </summary>
		[Hotfix]
		protected override void _onDiscard()
		{
			if (headIcon != null)
			{
				headIcon.discard();
				headIcon = null;
			}
			if (rankGird != null)
			{
				rankGird.discard();
			}
			rankGird = null;
		}

		/// <summary>
		/// Keep this list paired with the one in _onShowWnd, so that each show and hide adds and
		/// removes the same four handlers.
		/// </summary>
		[Hotfix]
		protected override void _onHideWnd()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.Update_Arena_RecordRedpoint, RecordRedpointUpdate);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, RefreshMedal);
			SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
			SlgMsgSend.UnregisterMsg(SlgMsgType.Update_Arena_Bronze, UpdateRank);

			if (rankGird != null)
			{
				rankGird.hideWnd();
			}
		}

		/// <summary>
		/// Only the icon texture is released and the wrapper is kept; RefreshUI sets a new texture
		/// on the next show.
		/// </summary>
		[Hotfix]
		protected override void _onReset()
		{
			if (headIcon != null)
			{
				headIcon.discardTexture();
			}
			if (rankGird != null)
			{
				rankGird.resetWnd();
			}
		}

		[Hotfix]
		protected override void _onShowWnd()
		{
			SlgMsgSend.RegisterMsg(SlgMsgType.Update_Arena_RecordRedpoint, RecordRedpointUpdate);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, RefreshMedal);
			SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
			SlgMsgSend.RegisterMsg(SlgMsgType.Update_Arena_Bronze, UpdateRank);

			ALUGUICommon.setLabelTxt(wnd.medalTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue( RefData.EnumItemType.Medal)));
			RefreshUI();
		}

		[Hotfix]
		protected override void _onWndInitDone()
		{
			// Without a mono nothing is wired and both wrappers stay null.
			if (null == wnd)
			{
				return;
			}

			headIcon = new WCGGuiWndSprite(wnd.headIconImg);
			rankGird = new GUIWndArenaRankGrid(wnd.rankGrid);

            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.getRewardBtn, OnClickGetRewardBtn);
            ALUGUICommon.combineBtnClick(wnd.getRewardBtnGray, OnClickGetRewardBtnGray);
            ALUGUICommon.combineBtnClick(wnd.fightBtn, OnClickFightBtn);
            ALUGUICommon.combineBtnClick(wnd.reSetNumBtn, OnClickReSetNumBtn);
            ALUGUICommon.combineBtnClick(wnd.rewardBtn, OnClickRewardBtn);
            ALUGUICommon.combineBtnClick(wnd.recordBtn, OnClickRecordBtn);
            ALUGUICommon.combineBtnClick(wnd.teamEditorBtn, OnClickTeamEditorBtn);
            ALUGUICommon.combineBtnClick(wnd.shopBtn, OnClickShopBtn);

            // These two buttons belong to the reset panel wnd.resetWndGo, which OnClickReSetNumBtn
            // opens.
            ALUGUICommon.combineBtnClick(wnd.resetWndCloseBtn, OnClickResetWndCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.resetUseBtn, OnClickResetUseBtn);
		}

		[Hotfix]
		private void OnClickCloseBtn(GameObject _go)
		{
			OnReturn();
		}

		[Hotfix]
		private void OnClickGetRewardBtn(GameObject _go)
		{
			// Only sends the claim request; nothing on screen changes here.
			WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_007_ReceiveReward());
		}

		[Hotfix]
		private void OnClickGetRewardBtnGray(GameObject _go)
		{
			// RefreshUIByBattleRes shows this gray button only while Reward is 0, so pressing it
			// just explains why nothing can be claimed.
			SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Arena1NoReceive"));
		}

		[Hotfix]
		private void OnClickFightBtn(GameObject _go)
		{
			// Blocks only when both counts are exhausted. When both are 0, RefreshUIByBattleRes
			// keeps fightBtn visible, and this tip is what the player gets.
			if (Singleton<ArenaMgr>.instance.RemainBuy <= 0 && Singleton<ArenaMgr>.instance.RemainChallenge <= 0)
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Arena1NoChallenges"));
				return;
			}

			// The callback is stored before the request is sent, so the reply finds it; the choice
			// window opens only after the opponent list arrives.
			Singleton<ArenaMgr>.instance.requestOpponentListCallBack = () =>
			{
				SLGBasicUIWnd<GUIWndArenaChoice, GUIMonoArenaChoice>.instance.showWnd();
			};
			WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_001_GetOpponentList());
		}

		[Hotfix]
		private void OnClickReSetNumBtn(GameObject _go)
		{
			ALUGUICommon.setGameObjEnable(wnd.resetWndGo,true);
		}

		[Hotfix]
		private void OnClickRewardBtn(GameObject _go)
		{
			SLGBasicUIWnd<GUIWndArenaRewardPreview, GUIMonoArenaRewardPreview>.instance.showWnd();
		}

		[Hotfix]
		private void OnClickRecordBtn(GameObject _go)
		{
			WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_005_GetBattleRecordList(0));
		}

		[Hotfix]
		private void OnClickTeamEditorBtn(GameObject _go)
		{
			SLGBasicUIWnd<GUIWndArenaTeamEdit, GUIMonoArenaTeamEdit>.instance.ShowToEditWnd();
		}

		[Hotfix]
		private void OnClickShopBtn(GameObject _go)
		{
			SLGBasicUIWnd<GUIWndShop, GUIMonoShop>.instance.OpenWindow(EnumShopType.Arena);
		}

		[Hotfix]
		private void OnClickResetWndCloseBtn(GameObject _go)
		{
			ALUGUICommon.setGameObjEnable(wnd.resetWndGo, false);
		}

		[Hotfix]
		private void OnClickResetUseBtn(GameObject _go)
		{
			// Checks purchases left first, then the diamond balance against Arena1Price.
			if (Singleton<ArenaMgr>.instance.RemainBuy <= 0)
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Arena1NoChallenges"));
				return;
			}

			int nowCrystal = Singleton<CurrencyMgr>.instance.GetItemAllValue(RefData.EnumItemType.Diamond);
            var generalCfg = GeneralTable.Instance;
            // When diamonds are short, the confirm dialog offers the recharge gift list and the
            // reset panel stays open.
            if (nowCrystal < generalCfg.Arena1Price)
			{
				string strInfo = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
				SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(strInfo, () =>
				{
					SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd();
				},null,true);
				return;
			}

			// The panel closes before the confirm dialog, and the reset request is sent only if
			// the player confirms.
			ALUGUICommon.setGameObjEnable(wnd.resetWndGo, false);

			GUIWndGeneralConfirm.instance.OpenShowInfoWnd(
                string.Format(SLGLanguageSqlite.instance.GetLanguage("BuyCrystalTips"), generalCfg.Arena1Price), 
                () =>
			{
				WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_006_ResetChallengeTimes());
			}, null, true);
		}

		[Hotfix]
		private void RefreshMedal(object _objs)
		{
			ALUGUICommon.setLabelTxt(wnd.medalTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue( RefData.EnumItemType.Medal)));
		}

		[Hotfix]
		private void RecordRedpointUpdate(object _obj)
		{
			// Uses the same flag as RefreshUI, so the red point matches the state after a full
			// redraw.
			ALUGUICommon.setGameObjEnable(wnd.goRecordRedpoint, Singleton<ArenaMgr>.instance.IsBeAttackedRedpoint);
		}

		[Hotfix]
		private void RefreshUI()
		{
			ALUGUICommon.setGameObjEnable(wnd.goRecordRedpoint, Singleton<ArenaMgr>.instance.IsBeAttackedRedpoint);
			ALUGUICommon.setLabelTxt(wnd.medalTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue( RefData.EnumItemType.Medal)));
			// The doc's ServerName is itself a language key: it is translated first and then
			// inserted into the Arena1RankingList text.
			ServerNameDoc serverNameDoc = RefData.ServerNameDocTable.ServerNameDocsByKey(Singleton<CharacterMgr>.instance.ServerId);
			ALUGUICommon.setLabelTxt(wnd.rankTitleTxt, SLGLanguageSqlite.instance.getLanguage("Arena1RankingList", SLGLanguageSqlite.instance.GetLanguage(serverNameDoc.ServerName)));
			ALUGUICommon.setLabelTxt(wnd.levelTxt, Singleton<CharacterMgr>.instance.PlayerLevel);
			ALUGUICommon.setLabelTxt(wnd.totleTxt, GeneralTable.Instance.Arena1ChallengeNum);
            ALUGUICommon.setLabelTxt(wnd.resetCostNumTxt, GeneralTable.Instance.Arena1Price);

            // Expects the icon doc for HeadId to have MasterIcon set, because .Value on an empty
            // nullable throws.
            var mastericonDoc = RefData.MasterIconDocTable.MasterIconDocsByKey(Singleton<CharacterMgr>.instance.HeadId);
            headIcon.setTexture(mastericonDoc.MasterIcon.Value.MainId, mastericonDoc.MasterIcon.Value.SubId);
            
            if (rankGird != null)
			{
				rankGird.RefreshListData(Singleton<ArenaMgr>.instance.RankerList);
				rankGird.showWnd();
			}
            
			RefreshUIByBattleRes();
		}

		[Hotfix]
        public void RefreshUIByBattleRes()
		{
			// A rank of 0 is shown as the no-ranking text rather than as a number.
			if (Singleton<ArenaMgr>.instance.Rank == 0)
			{
				ALUGUICommon.setLabelTxt(wnd.rankNumTxt, SLGLanguageSqlite.instance.getLanguage("Arena1NoRankings"));
			}
			else
			{
				ALUGUICommon.setLabelTxt(wnd.rankNumTxt, Singleton<ArenaMgr>.instance.Rank);
			}
			ALUGUICommon.setLabelTxt(wnd.rewardTxt, Singleton<ArenaMgr>.instance.Reward);
			ALUGUICommon.setLabelTxt(wnd.numTxt, Singleton<ArenaMgr>.instance.RemainChallenge);

			// With no challenges left and RemainBuy 1, the reset button shows and fightBtn hides;
			// with RemainBuy 0, fightBtn shows instead and OnClickFightBtn gives the tip.
			if (Singleton<ArenaMgr>.instance.RemainChallenge <= 0)
			{
				ALUGUICommon.setUIObjColor(wnd.numTxt, Color.red);
				ALUGUICommon.setGameObjEnable(wnd.fightBtn, Singleton<ArenaMgr>.instance.RemainBuy <= 0);
				ALUGUICommon.setGameObjEnable(wnd.reSetNumBtn, Singleton<ArenaMgr>.instance.RemainBuy > 0);
			}
			else
			{
				ALUGUICommon.setUIObjColor(wnd.numTxt, Color.white);
				ALUGUICommon.setGameObjEnable(wnd.fightBtn, true);
				ALUGUICommon.setGameObjEnable(wnd.reSetNumBtn, false);
			}

			// Exactly one of the real and the gray claim buttons is visible at any time.
			if (Singleton<ArenaMgr>.instance.Reward > 0)
			{
				ALUGUICommon.setGameObjEnable(wnd.getRewardBtn, true);
				ALUGUICommon.setGameObjEnable(wnd.getRewardBtnGray, false);
			}
			else
			{
				ALUGUICommon.setGameObjEnable(wnd.getRewardBtn, false);
				ALUGUICommon.setGameObjEnable(wnd.getRewardBtnGray, true);
			}
		}

		[Hotfix]
		private void RefreshRemainTime(object _obj)
		{
			// Runs on every TimerInSecond message; a negative result, such as -5 once NextRewardCd
			// has passed, is clamped to 0 so the label stops at zero.
			int remainTime = (int)TimeUtil.GetDeltaTimeInSeconds(Singleton<ArenaMgr>.instance.NextRewardCd, TimeUtil.GetCurrentTimeByClient());
			if (remainTime <= 0)
			{
				remainTime = 0;
			}

			ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
		}

		[Hotfix]
		private void UpdateRank(object _obj)
		{
			if (rankGird != null)
			{
				rankGird.RefreshListData(Singleton<ArenaMgr>.instance.RankerList);
				rankGird.showWnd();
			}
		}
	}
}
