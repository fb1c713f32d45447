/*
 * Shows a details panel for a world-map monster at one coordinate and lets the player close it or
 * go on to attack it. The icon and reward-grid wrappers are built in _onWndInitDone and released
 * in _onDiscard. RefreshMobInfo first finds the monster record: the simulated monster if it is
 * shown at that exact coordinate, otherwise the map's monster dictionary. It then fills the labels
 * and icon and builds two parallel lists of item ids and drop counts. The list holds a first-kill
 * item, items from two running activities, then the monster's reward table. refreshWnd pairs those
 * lists for the grid, and the stored coordinate is handed to the expedition window when attack is
 * pressed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GarvaFen;
using Client;
using Game;
using SLGGame.RefData;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndMobInfo : SLGBasicUIWnd<GUIWndMobInfo, GUIMonoMobInfo>
    {
        protected override string _monoAssetPath => GUIMonoMobInfo.assetPath;
        protected override string _monoObjName => GUIMonoMobInfo.objName;
        protected override ALResourceCore _resourceCore => SLGGameResModule.instance;

        /// <summary>
        /// itemIdList is created once here so that RefreshMobInfo can clear and refill the same
        /// list on every call.
        /// </summary>
        public GUIWndMobInfo() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            this.itemIdList = new List<int>();
        }


        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            // Reset only clears the grid's contents; the wrappers stay alive until _onDiscard.
            if (null != _m_wRewardGrid)
            {
                _m_wRewardGrid.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (null != imgMobIcon)
            {
                imgMobIcon.discard();
            }
            // Nulling after discard makes the null checks in _onReset, refreshWnd and
            // RefreshMobInfo skip wrappers that were already released.
            imgMobIcon = null;

            if (null != _m_wRewardGrid)
            {
                _m_wRewardGrid.discard();
            }
            _m_wRewardGrid = null;
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // Each wrapper is only built when the prefab has the matching child, which is why
            // every later use is null-guarded.
            if (null != wnd.imgIcon)
            {
                imgMobIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            if (null != wnd.itemReceiveGrid)
            {
                _m_wRewardGrid = new GUIWndItemReceiveGrid(wnd.itemReceiveGrid);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, BtnCloseOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnAttack, BtnAttackOnClick);
        }

        private void BtnCloseOnClick(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// 点击攻击进入远征编队
        /// </summary>
        /// <param name="_go"></param>
        private void BtnAttackOnClick(GameObject _go)
        {
            GUIWndTeamExpedition.instance.showWnd();
            // coordinate is the one stored by the last RefreshMobInfo call, so the expedition
            // targets whichever monster was refreshed most recently.
            GUIWndTeamExpedition.instance.InitGroundMapInfo(ViewMarchingType.None, coordinate);
        }

        /// <summary>
        /// Pairs ids with counts by index, and an id with no matching count gets 1; for example ids
        /// [A,B,C] and counts [5,2] give (A,5), (B,2), (C,1), while extra counts are ignored.
        /// </summary>
        private void refreshWnd(List<int> _itemIdList, List<int> _itemDropNum, int _firstDropNum)
        {
            List<ItemReward> itemRewardList = new List<ItemReward>();
            int dropNum = 0;
            for (int i = 0; i < _itemIdList.Count; i++)
            {
                if (i < _itemDropNum.Count)
                {
                    dropNum = _itemDropNum[i];
                }
                else
                {
                    dropNum = 1;
                }
                itemRewardList.Add(new ItemReward(_itemIdList[i], dropNum));
            }

            if (null != _m_wRewardGrid)
            {
                // The grid is shown before it is filled; firstDropNum is 1 when a first-kill item
                // leads the list and 0 otherwise.
                _m_wRewardGrid.showWnd();

                _m_wRewardGrid.SetItemList(itemRewardList, true, true);
                _m_wRewardGrid.SetItemFirstDrop(_firstDropNum);
            }
        }

        /// <summary>
        /// 播放职业系统怪物点击音效
        /// </summary>
        /// <param name="_type"></param>
        private void PlayClickSound(EnumMonsterType _type,EnumMonsterRank _rankType)
        {
            // The id is a base value plus the monster type read as a signed byte; for example a
            // type value of 2 gives base+2 for a normal monster and base+5 for an elite one.
            int soundId = 20096 + (sbyte)_type;
            if (_rankType == EnumMonsterRank.Elite)
            {
                soundId += 3;//精英比普通ID大3
            }
            Singleton<PlayAudioMgr>.instance.playOneShotClip(soundId);
        }

        /// <summary>
        /// 刷新MobInfo的数据
        /// </summary>
        public void RefreshMobInfo(Vector2 _coordinate, bool _isCanAttack = true)
        {
            // The coordinate is stored before the lookup, so it changes even when the lookup fails
            // and the method returns early.
            coordinate = _coordinate;

            MonsterInfo currentInfo = null;
            // The simulated monster wins over the dictionary only when it is being shown at
            // exactly this coordinate.
            if (Singleton<WorldMapResource>.instance.showSimulateMonster()
                && Singleton<WorldMapResource>.instance.simulateMonsterVec == _coordinate)
            {
                currentInfo = Singleton<WorldMapResource>.instance.simulateMonster;
            }
            else if (Singleton<WorldMapResource>.instance.MonsterDic.ContainsKey(_coordinate))
            {
                currentInfo = Singleton<WorldMapResource>.instance.MonsterDic[_coordinate];
            }
            else
            {
                // On a missing record the panel keeps whatever labels and rewards it showed
                // before.
                Debug.LogError(StringUtil.StringBuild("坐标", _coordinate, "怪物数据读不到！"));
                return;
            }
            ALUGUICommon.setGameObjEnable(wnd.btnAttack, _isCanAttack);
            ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.GetLanguage(currentInfo.MonsterRef.NameKey));
            ALUGUICommon.setLabelTxt(wnd.txtLv, SLGLanguageSqlite.instance.getLanguage("Level", currentInfo.MonsterRef.Level));
            ALUGUICommon.setLabelTxt(wnd.txtDes, SLGLanguageSqlite.instance.GetLanguage(currentInfo.MonsterRef.Des));
            ALUGUICommon.setLabelTxt(wnd.txtPower, currentInfo.MonsterRef.RecommendPower);
            if (null != imgMobIcon)
            {
                // Only the first icon entry of the monster is used.
                imgMobIcon.setTexture(currentInfo.MonsterRef.Icon(0).Value.MainId, currentInfo.MonsterRef.Icon(0).Value.SubId);
            }

            // The id list is a reused field, while the count list is rebuilt on each call.
            itemIdList.Clear();
            List<int> itemDropNum = new List<int>();
            var _Reward = RewardTable.RewardsByKey(currentInfo.MonsterRef.RewardId);
            int firstDropNum = 0;
            // The first-kill item is offered only while the monster's id is absent from the
            // player's hit list.
            if (!Singleton<CharacterMgr>.instance.HitMonsterIdList.Contains(currentInfo.MonsterRef.Id))
            {
                firstDropNum = 1;
                itemIdList.Add(currentInfo.MonsterRef.FirstItemId);
                itemDropNum.Add(currentInfo.MonsterRef.FirstDropNum);
            }

            if (Singleton<ActivityMgr>.instance.activityDic.ContainsKey(9))//打怪物获得活动掉落
            {
                var _group = Singleton<ActivityMgr>.instance.activityDic[9];
                // The comparisons are strict, so the exact begin and end times count as outside
                // the activity.
                serverTime = TimeUtil.GetCurrentTimeByClient();
                if (serverTime > _group.beginTime && serverTime < _group.endTime)
                {
                    var _exchangeInfo = ActivityFestivalExchangeDocTable.ActivityFestivalExchangeDocsByKey(Singleton<ActivityMgr>.instance.exchangeRefId);
                    itemIdList.Add(_exchangeInfo.ItemId);
                    itemDropNum.Add(1);
                }
            }
            if (Singleton<ActivityMgr>.instance.activityDic.ContainsKey(10))//打怪物获得活动商店兑换物
            {
                var _group = Singleton<ActivityMgr>.instance.activityDic[10];
                serverTime = TimeUtil.GetCurrentTimeByClient();
                if (serverTime > _group.beginTime && serverTime < _group.endTime)
                {
                    var _exchangeInfo = ActivityFestivalShopDocTable.ActivityFestivalShopDocsByKey(Singleton<ActivityMgr>.instance.activityShopRefId);
                    itemIdList.Add(_exchangeInfo.CoinId);
                    itemDropNum.Add(1);
                }
            }
            // Ids and counts come from separate loops; the entries above each add one id and one
            // count, so index i of both lists still refers to the same item.
            for (int i = 0; i < _Reward.RewardItemLength; i++)
            {
                itemIdList.Add(_Reward.RewardItem(i).Value.ItemList);
            }
            for (int i = 0; i < _Reward.RewardNumLength; i++)
            {
                itemDropNum.Add(_Reward.RewardNum(i).Value.RewardNum);
            }
            refreshWnd(itemIdList, itemDropNum, firstDropNum);
            //播放职业系统怪物点击音效
            PlayClickSound(currentInfo.MonsterRef.Type, currentInfo.MonsterRef.Rank);
        }
    }
}
