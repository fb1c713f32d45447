/*
 * Shows a level-up summary window on the addition layer. On show it fills before/after labels from
 * the player experience table rows for the old and new level, along with currency values, and puts
 * the upgrade rewards into an item grid created once at init. It also hides the tutorial window
 * and disables an open item-receive window. On hide it re-enables that window, broadcasts a closed
 * message, restores the tutorial and unlock prompts, and requests a tutorial trigger. Reset and
 * discard pass straight through to the grid.
 */
using UnityEngine;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
namespace SLGGame
{
	public partial class GUIWndPlayerLevelUp : SLGBasicUIWnd<GUIWndPlayerLevelUp,GUIMonoPlayerLevelUp>
	{
		public GUIWndPlayerLevelUp():base(GarvaFen.EALUIWndLayer.ADDITION)
		{
			
		}
		
        protected override string _monoAssetPath
        {
            get { return GUIMonoPlayerLevelUp.assetPath; }
        }
        
        protected override string _monoObjName
        {
            get { return GUIMonoPlayerLevelUp.objName; }
        }
		
        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

		protected override void _onShowWnd ()
		{
            InitInfo();
            Singleton<TutorialMgr>.instance.HideTutorialWnd(false);
			// This uses the same isShow check as _onHideWnd, so the disable here and the re-enable
			// there stay paired.
			if (SLGBasicUIWnd<GUIWndItemReceive, GUIMonoItemReceive>.instance.isShow)
			{
				ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndItemReceive, GUIMonoItemReceive>.instance.wnd,false);
			}
		}
		
		protected override void _onHideWnd ()
		{
			if (SLGBasicUIWnd<GUIWndItemReceive, GUIMonoItemReceive>.instance.isShow)
			{
				ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndItemReceive, GUIMonoItemReceive>.instance.wnd,true);
			}
			// The closed message goes out before the tutorial, unlock and tutorial-trigger calls
			// run, so listeners react before those prompts reappear.
			SlgMsgSend.SendMsg(SlgMsgType.UPDATE_LEVELUPWIN_CLOSED, null);
            Singleton<TutorialMgr>.instance.ShowTutorialWnd(false, false);
            Singleton<UnlockFunctionMgr>.instance.ShowUnlock(false);
            Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
		}
		
		protected override void _onReset ()
		{
            if(_m_vItemReceiveGrid != null)
            {
                _m_vItemReceiveGrid.resetWnd();
            }
		}
		
		protected override void _onDiscard ()
		{
            if(_m_vItemReceiveGrid != null)
            {
                _m_vItemReceiveGrid.discard();
                // Nulling the field lets the null checks in _onReset and InitInfo skip the grid
                // once it is discarded.
                _m_vItemReceiveGrid = null;
            }
		}
		
		protected override void _onWndInitDone ()
		{
            if(null != wnd.monoItemReceiveGrid)
            {
                // The grid exists only when the mono has a grid object; without it, InitInfo still
                // sets every label but shows no reward items.
                _m_vItemReceiveGrid = new GUIWndItemReceiveGrid(wnd.monoItemReceiveGrid);
            }
            
            ALUGUICommon.combineBtnClick(wnd.BtnClosed , BtnClosedOnClick);
		}
        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }
        /// <summary>
        /// 根据玩家和上阶玩家等级信息，获取升级奖励GridWnd，刷新UI
        /// </summary>
        private void InitInfo()
        {
            // At level 1 the method returns early, so labels and grid keep whatever they showed
            // last time.
            if (Singleton<CharacterMgr>.instance.PlayerLevel == 1)
            {
                return;
            }

            // The row for OldPlayerLevel feeds the "Pre" labels, and the row for PlayerLevel feeds
            // the "Aft" labels and the reward list.
            PlayerExp playerExpInfo = PlayerExpTable.PlayerExpsByKey(Singleton<CharacterMgr>.instance.OldPlayerLevel);
            PlayerExp playerUpgradeInfo = PlayerExpTable.PlayerExpsByKey(Singleton<CharacterMgr>.instance.PlayerLevel);

            int energy = 0;
            int hunterToken = 0;
            List<ItemReward> rewardList = new List<ItemReward>();
            // Energy and hunt-token rewards are tallied rather than listed. For example, rewards
            // of Energy 20, HuntToken 5 and item X ×3 give energy=20, hunterToken=5 and a grid
            // holding only X ×3.
            for (int i = 0;i < playerUpgradeInfo.PlayerUpgradeRewardLength;++i)
            {
                ItemReward reward = new ItemReward(playerUpgradeInfo.PlayerUpgradeReward(i).Value.ItemId, playerUpgradeInfo.PlayerUpgradeReward(i).Value.ItemNum);
                if (reward.itemType == EnumItemType.Energy)
                {
                    energy += reward.count;
                }
                else if (reward.itemType == EnumItemType.HuntToken)
                {
                    hunterToken += reward.count;
                }
                else
                {
                    rewardList.Add(reward);
                }
            }
            if (_m_vItemReceiveGrid != null)
            {
                _m_vItemReceiveGrid.SetItemList(rewardList, true, true);
            }

            // The "after" currency values are read live from CurrencyMgr, while the "before"
            // values come from its lastEnergy and lastHunter fields.
            int nEnergy = Singleton<CurrencyMgr>.instance.GetItemValue(EnumItemType.Energy);
            int lHunterToken = Singleton<CurrencyMgr>.instance.GetItemValue(EnumItemType.HuntToken);

            ALUGUICommon.setLabelTxt(wnd.txtPreEquip, playerExpInfo.EquipMax);
            ALUGUICommon.setLabelTxt(wnd.txtPrePlayerLevel, playerExpInfo.HeroLv);
            // The hero-level label gets the account level here, while the player-level label above
            // gets the table's HeroLv.
            ALUGUICommon.setLabelTxt(wnd.txtPreHeroLevel, Singleton<CharacterMgr>.instance.OldPlayerLevel);
            ALUGUICommon.setLabelTxt(wnd.txtPreEnergy, Singleton<CurrencyMgr>.instance.lastEnergy);
            ALUGUICommon.setLabelTxt(wnd.txtPreHuntToken, Singleton<CurrencyMgr>.instance.lastHunter);

            ALUGUICommon.setLabelTxt(wnd.txtAftEquip, playerUpgradeInfo.EquipMax);
            ALUGUICommon.setLabelTxt(wnd.txtAftPlayerLevel, playerUpgradeInfo.HeroLv);
            ALUGUICommon.setLabelTxt(wnd.txtAftHeroLevel, Singleton<CharacterMgr>.instance.PlayerLevel);
            ALUGUICommon.setLabelTxt(wnd.txtAftEnergy, nEnergy);
            ALUGUICommon.setLabelTxt(wnd.txtAftHuntToken, lHunterToken);

            ALUGUICommon.setLabelTxt(wnd.txtLevel, Singleton<CharacterMgr>.instance.PlayerLevel);
        }
    }
}
