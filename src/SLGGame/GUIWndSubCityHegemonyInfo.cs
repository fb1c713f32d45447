/*
 * Sub-window for one world city in the hegemony view: name, level, coordinates, owning guild,
 * battle or defense state, hero-related visit rewards and city science icons. SetData fills it and
 * keeps refCity, which the coordinate button uses to ask for confirmation and move the map to the
 * city. The reward slot and skill icon wrappers are built once in _onWndInitDone and reused on
 * every SetData call.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// 地图城池信息窗口
    /// </summary>
    public partial class GUIWndSubCityHegemonyInfo : _ATALBasicUISubWnd<GUIMonoSubCityHegemonyInfo>
    {
        public GUIWndSubCityHegemonyInfo(GUIMonoSubCityHegemonyInfo _wnd) : base(_wnd)
        {
            // Reused by SetData, which clears it before each fill.
            scienceList = new List<int>();
        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.imgGuildFlag)
            {
                imgFlag = new WCGGuiWndSprite(wnd.imgGuildFlag);
            }
            if (wnd.monoCityVisitReward != null)
            {
                // Created only when the mono provides reward slots; each slot opens an item
                // tooltip when clicked.
                wndCityVisitReward = new List<GUIWndBackpackItem>();
                for (int i = 0; i < wnd.monoCityVisitReward.Count; ++i)
                {
                    var itemWnd = new GUIWndBackpackItem(wnd.monoCityVisitReward[i]);
                    itemWnd._m_dClickItemDelegate = OnClickItem;
                    wndCityVisitReward.Add(itemWnd);
                }
            }
            citySkillList = new List<GUIWndSubSkillIcon>();
            if (wnd.monoCitySkillList != null)
            {
                for (int _i = 0; _i < wnd.monoCitySkillList.Count; ++_i)
                {
                    citySkillList.Add(new GUIWndSubSkillIcon(wnd.monoCitySkillList[_i]));
                }
            }
            ALUGUICommon.combineBtnClick(wnd.btnCityPos, OnClickCityPos);
        }

        protected override void _onShowWnd() 
        {
        }

        protected override void _onHideWnd() 
        {
        }

        protected override void _onReset()
        {
            // 资源释放
            if (imgFlag != null)
            {
                imgFlag.discardTexture();
            }
        }

        protected override void _onDiscard() 
        {
            // 内置对象释放
            if (imgFlag != null)
            {
                imgFlag.discardTexture();
                imgFlag.discard();
                imgFlag = null;
            }
            if (wndCityVisitReward != null)
            {
                for (int i = 0; i < wndCityVisitReward.Count; i++)
                {
                    wndCityVisitReward[i].discard();
                }
                wndCityVisitReward.Clear();
                wndCityVisitReward = null;
            }
        }

        private void OnClickCityPos(GameObject _go) 
        {
            // Shows a confirmation with the localized city name. On confirm, it closes the
            // contention war window and moves the world map to the city's coordinates.
            GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmGotoWorldCity", SLGLanguageSqlite.instance.GetLanguage(refCity.Name)), () =>
            {
                GUIWndCityContentionWar.instance.hideWnd();
                Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2(refCity.PosX, refCity.PosY), false, true,false, 1);
            }, null, true);
        }

        public void SetData(WorldCityInfo _info) 
        {
            // refCity is kept so that OnClickCityPos can read the name and position later.
            refCity = _info.refData;
            ALUGUICommon.setLabelTxt(wnd.txtCityName, SLGLanguageSqlite.instance.GetLanguage( refCity.Name ));
            ALUGUICommon.setLabelTxt(wnd.txtCityLevel, _info.level);
            ALUGUICommon.setLabelTxt(wnd.txtCityPos, StringUtil.StringBuild("x:" , _info.refData.PosX , ",y:" , _info.refData.PosY));

            // The flag and guild code are updated only for an owned city; otherwise the badge is
            // hidden and keeps its old contents.
            ALUGUICommon.setGameObjEnable(wnd.goGuild, _info.ownGuildId != 0);
            if (_info.ownGuildId != 0)
            {
                TransitionUtil.SetGuildFlagIcon(_info.flagInfo, imgFlag);
                ALUGUICommon.setLabelTxt(wnd.txtGuildCode, StringUtil.StringBuild("[", _info.guildCode, "]"));
            }

            // The two icons are independent, so any state other than Battle or Safe shows neither.
            ALUGUICommon.setGameObjEnable(wnd.goCityAttact, _info.state == WorldCityState.Battle);
            ALUGUICommon.setGameObjEnable(wnd.goCityDefense, _info.state == WorldCityState.Safe);

            // Collects, in order and with duplicates kept, only hero, hero card and hero card
            // shard items from every visit reward. Example: rewards [shard A, gold] and [card B]
            // give [A, B]; with four slots, two are shown and two hidden.
            List<int> _iconList = new List<int>();
            for (int i = 0; i < _info.refData.VisitRewardsLength; ++i)
            {
                Reward _reward = RewardTable.RewardsByKey(_info.refData.VisitRewards(i));
                for (int j = 0; j < _reward.RewardItemLength; ++j)
                {
                    StructRewardItem _rewardItem = _reward.RewardItem(j).Value;
                    Item _item = ItemTable.ItemsByKey(_rewardItem.ItemList);
                    if (_item.ItemType == EnumItemType.HeroCardShard || 
                        _item.ItemType == EnumItemType.HeroCard || 
                        _item.ItemType == EnumItemType.Hero)
                    {
                        _iconList.Add(_item.Id);
                    }
                }
            }
            for (int i = 0; i < wndCityVisitReward.Count; ++i)
            {
                if (i < _iconList.Count)
                {
                    // Each slot gets the item id with a count of 0.
                    wndCityVisitReward[i].SetItemData(new ItemReward(_iconList[i], 0), false, false, true);
                    wndCityVisitReward[i].showWnd();
                }
                else
                {
                    wndCityVisitReward[i].hideWnd();
                }
            }

            // Sciences beyond the number of icon slots are not shown.
            scienceList.Clear();
            for (int i = 0; i < refCity.CityScienceLength; i++)
            {
                scienceList.Add(refCity.CityScience(i));
            }
            if(citySkillList != null)
            {
                for (int i = 0; i < scienceList.Count; i++)
                {
                    if (citySkillList.Count > i)
                    {
                        citySkillList[i].RefreshIcon(scienceList[i], _info.level);
                        citySkillList[i].showWnd();
                    }
                }
                // Starts right after the last science, so every unused icon slot is hidden.
                for (int i = scienceList.Count; i < citySkillList.Count; i++)
                {
                    citySkillList[i].hideWnd();
                }
            }
        }

        private void OnClickItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }
    }
}
