/*
 * Drives the treasure building window. It shows the artifact being forged with its name, remaining
 * time and progress, and picks between a free finish button and a speed-up button. The other
 * buttons lead to the forge, upgrade, view and cancel flows. While the window is shown it listens
 * for a once-per-second timer and a forge-end message; these are registered on show and removed on
 * hide, so refreshing happens only while it is visible. The red icon on the upgrade entry is
 * computed once per show.
 */
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
	public class GUIWndBuildingTreasure : SLGBasicUIWnd<GUIWndBuildingTreasure, GUIMonoBuildingTreasure>
	{
		public GUIWndBuildingTreasure():
			base(EALUIWndLayer.NORMAL)
		{
			
		}
		
		protected override string _monoAssetPath
		{
			get { return GUIMonoBuildingTreasure.assetPath; }
		}
		protected override string _monoObjName
		{
			get { return GUIMonoBuildingTreasure.objName; }
		}
		protected override ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}
		
		protected override void _onWndInitDone()
		{
			ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
			ALUGUICommon.combineBtnClick(wnd.btnView, OnClickView);
			ALUGUICommon.combineBtnClick(wnd.btnCancelForge, OnClickCancel);
			ALUGUICommon.combineBtnClick(wnd.btnAccelerate, OnClickAccelerate);
			ALUGUICommon.combineBtnClick(wnd.btnFree, OnClickFree);
			ALUGUICommon.combineBtnClick(wnd.btnForge, OnClickForge);
			ALUGUICommon.combineBtnClick(wnd.btnUpgrade, OnClickUpgrade);
			// The forging section starts hidden; RefreshForgeTime decides whether it appears.
			ALUGUICommon.setGameObjEnable(wnd.goTreasureForging, false);
		}
		
		protected override void _onShowWnd()
		{
			// Called directly once so the section is correct before the first timer tick arrives.
			RefreshForgeTime(null);
			ALUGUICommon.setGameObjEnable(wnd.goRedIcon, IsShowUpgradeRedIcon());
			SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshForgeTime);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ARTIFACT_FORGE_END, UpdateForgeEnd);
		}

		protected override void _onHideWnd()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshForgeTime);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ARTIFACT_FORGE_END, UpdateForgeEnd);
		}
		
		protected override void _onReset()
		{
		}
		
		protected override void _onDiscard()
		{
		}

		private void OnClickClose(GameObject _go)
		{
			hideWnd();
		}
		
		private void OnClickView(GameObject _go)
		{
			EquipmentInfo _info = new EquipmentInfo();
			_info.SetData((int)ItemMgr.instance.artifactTimerInfo.getObjectId(), 1);
			GUIWndBuildingTreasureForge.instance.OpenWnd(ArtifactViewType.Force, _info);
		}

		private void OnClickCancel(GameObject _go)
		{
			// The cancel request is sent only after the player confirms, and the artifact id is
			// read when the confirm callback runs, not at click time.
			GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("TreasureUpgradeCancel"), () =>
			{
				WCGGSClientListener.instance.sendMesByLog(GCWriter_014_012_EquipForgeCancel.make_014_012_EquipForgeCancel((int)ItemMgr.instance.artifactTimerInfo.getObjectId()));
			}, null, true);
		}
		
		private void OnClickAccelerate(GameObject _go)
		{
			QuickSkipUi.OpenForgeSpeedUpWin(null, null);
		}
		
		private void OnClickFree(GameObject _go)
		{
			WCGGSClientListener.instance.sendMesByLog(GCWriter_014_013_EquipForgeFreeTime.make_014_013_EquipForgeFreeTime((int)ItemMgr.instance.artifactTimerInfo.getObjectId()));
		}
		
		private void OnClickForge(GameObject _go)
		{
			// Closes this window before the selection window opens; OnClickUpgrade leaves it open
			// instead.
			hideWnd();
			GUIWndBuildingTreasureForgeSelect.instance.OpenWnd();
		}
		
		private void OnClickUpgrade(GameObject _go)
		{
			GUIWndBuildingTreasureUpgradeSelect.instance.OpenWnd();
		}
		
		private void RefreshForgeTime(object _obj)
		{
			// With no timer, or no seconds left, the forging section is hidden and nothing else is
			// refreshed.
			if (ItemMgr.instance.artifactTimerInfo == null || ItemMgr.instance.artifactTimerInfo.getRemainSec() <= 0) 
			{
				ALUGUICommon.setGameObjEnable(wnd.goTreasureForging, false);
				return;
			}
			// Remaining seconds are measured from the client clock to ArtifactForgingTime and
			// truncated to an int; the section stays visible only while this is positive.
			var _remainTime = (int)TimeUtil.GetDeltaTimeInSeconds(ItemMgr.instance.ArtifactForgingTime, TimeUtil.GetCurrentTimeByClient());
			ALUGUICommon.setGameObjEnable(wnd.goTreasureForging, _remainTime > 0);
			if (_remainTime > 0)
			{
				RefrshForging(_remainTime);
			}
		}
		
		private void RefrshForging(int _remainTime)
		{
			var _equipmentId = (int)ItemMgr.instance.artifactTimerInfo.getObjectId();
			ALUGUICommon.setLabelTxt(wnd.txtForgeName, SLGLanguageSqlite.instance.GetLanguage(ItemTable.ItemsByKey(_equipmentId).NameKey));
			ALUGUICommon.setLabelTxt(wnd.txtForgeTime, TimeUtil.ConvertSecondsToFormatStringHMS(_remainTime));
			var _equipmentInfo = ArtifactUpDocTable.ArtifactUpDocsByKey(_equipmentId);
			// Progress is elapsed time over total cost time: with CostTime 600 and 150 seconds
			// left, the slider reads (600-150)/600 = 0.75. The float cast keeps this from being
			// integer division.
			wnd.sliderProgress.value = (_equipmentInfo.CostTime - _remainTime)/(float)_equipmentInfo.CostTime;
			var _vip = VipTable.VipsByKey(CharacterMgr.instance.VipLevel);
			var _needInstant = _vip.VipFreeSpeedUpTime;
			// Exactly one of the two buttons shows. With a VIP free speed-up time of 300, 200
			// seconds left shows Free and 301 shows Accelerate.
			ALUGUICommon.setGameObjEnable(wnd.btnFree, _remainTime <= _needInstant);
			ALUGUICommon.setGameObjEnable(wnd.btnAccelerate, _remainTime > _needInstant);
		}
		
		private void UpdateForgeEnd(object _obj)
		{
			// Hides the section as soon as the forge-end message arrives instead of waiting for
			// the next tick.
			ALUGUICommon.setGameObjEnable(wnd.goTreasureForging, false);
		}

		private bool IsShowUpgradeRedIcon()
		{
			// Returns true as soon as one artifact meets every test: worn by a card (owner id
			// above 0), has a promotion target, its card is in a battle team (lookup not -1), and
			// the promotion can be forged. An empty list gives false.
			var _artifactsList = ItemMgr.instance.GetAssignArtifactListWithWear();
			for (int i = 0; i < _artifactsList.Count; i++)
			{
				bool _cardIsOutWar = _artifactsList[i].ownerCardId > 0;
               if (_cardIsOutWar)
               {
	               bool isHavePromotionData = _artifactsList[i].equipInfoRef.PromotedId > 0;
                   if (isHavePromotionData)
                   {
                       bool isInBattleTeam = BattleTeamMgr.instance.IsHeroInBattleTeam(_artifactsList[i].ownerCardId) != -1;
                       bool isCanForge = ItemMgr.instance.IsCanForge(_artifactsList[i].equipInfoRef.PromotedId);

                       if (isInBattleTeam && isCanForge)
                       {
                           return true;
                       }
                   }
               }
			}
			return false;
		}
	}
}
