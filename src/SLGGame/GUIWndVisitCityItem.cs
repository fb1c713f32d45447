/*
 * Binds one world city record to a list row showing its name, level, coordinates, ownership by the
 * player's guild, hero-type visit rewards and an estimated march time. Reward slot wrappers are
 * built once at init and discarded with the row. SetData stores the record in info, which the goto
 * button later reads.
 */
using System.Collections.Generic;
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;
using static SLGGame.HeroModule;

namespace SLGGame
{
    public partial class GUIWndVisitCityItem : _ATALUGUIBasicGridItemWnd<GUIMonoVisitCityItem>
    {
        public GUIWndVisitCityItem(GUIMonoVisitCityItem _wnd) : base(_wnd) { }

        protected override void _onWndInitDone()
        {
            if(wnd.monoCityVisitReward != null)
            {
                wndCityVisitReward = new List<GUIWndBackpackItem>();
                for(int i = 0; i < wnd.monoCityVisitReward.Count; i++)
                {
                    var _wndCityReward = new GUIWndBackpackItem(wnd.monoCityVisitReward[i]);
                    // Every reward slot routes its clicks to OnClickItem, which opens the item
                    // detail tooltip.
                    _wndCityReward._m_dClickItemDelegate = OnClickItem;

                    wndCityVisitReward.Add(_wndCityReward);
                }
            }


            ALUGUICommon.combineBtnClick(wnd.btnGoto, OnClickCityGoto);
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
            
        }

        protected override void _onReset()
        {
         
        }

        protected override void _onDiscard()
        {
			// Each reward wrapper is discarded before the list is cleared and nulled, so a second
			// discard does nothing.
			if(wndCityVisitReward != null)
			{
				for(int i = 0;i < wndCityVisitReward.Count;i++)
				{
					wndCityVisitReward[i].discard();
				}
				wndCityVisitReward.Clear();
				wndCityVisitReward = null;
			}
        }

        private void OnClickCityGoto(GameObject _go)
        {
            // The confirm text is the localized ConfirmGotoWorldCity string filled with the
            // localized city name. The callback hides the guild window, then moves the world map
            // to the city's PosX and PosY from the last stored info.
            GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmGotoWorldCity" , 
                                                          SLGLanguageSqlite.instance.GetLanguage(info.refData.Name)) , 
                                                          () => 
                                                          {
                                                              GUIWndGuild.instance.hideWnd();
                                                              WorldMapMgr.instance.GoToCoordinate(
                                                                new Vector2(info.refData.PosX , info.refData.PosY) , false , true);
                                                          }
                                                        );
        }

        public void SetData(WorldCityInfo _info)
        {
            // A null record returns before anything changes, so the row keeps its previous record
            // and labels.
            if(null == _info)
            {
                return;
            }
            info = _info;
            ALUGUICommon.setLabelTxt(wnd.txtCityName, SLGLanguageSqlite.instance.GetLanguage(_info.refData.Name));
            ALUGUICommon.setLabelTxt(wnd.txtCityLevel, _info.level);
            ALUGUICommon.setLabelTxt(wnd.txtCityPos, StringUtil.StringBuild("x:" , _info.refData.PosX , ",y:" , _info.refData.PosY));
            // Exactly one of goSelf and goOther is enabled, depending on whether the city's owning
            // guild id equals the player's.
            ALUGUICommon.setGameObjEnable(wnd.goSelf , CharacterMgr.instance.GuildId == _info.ownGuildId);
            ALUGUICommon.setGameObjEnable(wnd.goOther, CharacterMgr.instance.GuildId != _info.ownGuildId);

            // 初始化拜访奖励武將
            List<int> reward_hero_ids = new List<int>();
            // Walks every visit reward id of the city and every item in each reward. It keeps the
            // ids of items typed as hero card shard, hero card or hero; other types are dropped,
            // and repeated ids are kept.
            for (int i = 0 ; i < _info.refData.VisitRewardsLength; i++)
            {
                var visit_reward_id = _info.refData.VisitRewards(i);
                var reward = RewardTable.RewardsByKey(visit_reward_id);
                for (int j = 0 ; j < reward.RewardItemLength; j++)
                {
                    var _item1 = reward.RewardItem(j);
                    StructRewardItem _structItem = _item1.Value;
                    var _item = ItemTable.ItemsByKey(_structItem.ItemList);

                    if (_item.ItemType == EnumItemType.HeroCardShard || 
                        _item.ItemType == EnumItemType.HeroCard ||
                        _item.ItemType == EnumItemType.Hero
                        )
                    {
                        reward_hero_ids.Add(_item.Id);
                    }
                }
            }

            // Reward
            for (int i = 0 ; i < wndCityVisitReward.Count; i++)
            {
                // Slots are filled in order from the collected ids and the rest are hidden. If
                // there are more ids than slots, the extra ids are not shown.
                if (i < reward_hero_ids.Count)
                {
                    wndCityVisitReward[i].SetItemData(new ItemReward(reward_hero_ids[i], 0), false, false, true);
                    wndCityVisitReward[i].showWnd();
                }
                else
                {
                    wndCityVisitReward[i].hideWnd();
                }
            }


            // 計算拜訪預估時間

            BattleTeamInfo battle_team_info = BattleTeamMgr.instance.GetBattleTeamInfo(0);
            var target_pos = new Vector2(_info.refData.PosX , _info.refData.PosY);
            Vector2 vDt = CharacterMgr.instance.Pos - target_pos;
            // The time is the distance to the city divided by the move speed of the team info
            // fetched with index 0, rounded up. A distance of 250 at speed 100 gives 2.5, shown as
            // 3 seconds.
            int needTime = Mathf.CeilToInt(vDt.magnitude / battle_team_info.MoveSpeed);
            ALUGUICommon.setLabelTxt(wnd.txtMarchTime, TimeUtil.ConvertSecondsToFormatStringHMS(needTime));
        }


        private void OnClickItem(GUIWndBackpackItem _item)
        {
            ItemToolTips.instance.ShowItemDetail(_item);
        }
    }
}
