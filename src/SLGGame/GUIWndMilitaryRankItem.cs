/*
 * Fills one rank card for a given exploit id and handles its reward popups. On init it wraps each
 * daily and promotion reward view in a GUIWndBackpackItem wired to a shared tooltip click handler,
 * and builds sprite wrappers for the icon and its frame; _onDiscard undoes the subscriptions and
 * discards every wrapper. InitWin reads the rank row and writes the name, requirement counters,
 * member cap, icons, daily penalty, buff rows and reward slots. It then sets the reached, next and
 * view-reward markers from the player's level and merit, and the promotion reward panel starts
 * hidden on each refresh.
 */
using System.Collections.Generic;


namespace SLGGame
{
    public partial class GUIWndMilitaryRankItem : GarvaFen._ATALBasicUISubWnd<GUIMonoMilitaryRankItem>
    {
        /// <summary>
        /// Wrappers for the promotion reward slots, one per compassRewards view, in view order.
        /// </summary>
        protected List<GUIWndBackpackItem> compassItems;

        /// <summary>
        /// Wrappers for the daily salary slots, one per dayRewards view, in view order.
        /// </summary>
        protected List<GUIWndBackpackItem> dayItems;

        public GUIWndMilitaryRankItem(GUIMonoMilitaryRankItem _wnd) : base(_wnd)
        {
            compassItems = new List<GUIWndBackpackItem>();
            dayItems = new List<GUIWndBackpackItem>();
        }

        protected override void _onWndInitDone()
        {
            // Without a view nothing is wrapped, so both reward lists stay empty and InitWin's
            // reward loops do no work.
            if (null == wnd)
            {
                return;
            }

            for (int i = 0; i < wnd.dayRewards.Count; i++)
            {
                GUIWndBackpackItem rewardItem = new GUIWndBackpackItem(wnd.dayRewards[i]);
                rewardItem._m_dClickItemDelegate += _onClickRewardItem;
                dayItems.Add(rewardItem);
            }

            for (int i = 0; i < wnd.compassRewards.Count; i++)
            {
                GUIWndBackpackItem rewardItem = new GUIWndBackpackItem(wnd.compassRewards[i]);
                rewardItem._m_dClickItemDelegate += _onClickRewardItem;
                compassItems.Add(rewardItem);
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.compassBtn, _onClickCompassBtn);
            icon = new WCGGuiWndSprite(wnd.iconImg);
            iconBg = new WCGGuiWndSprite(wnd.iconBgImg);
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

            for (int i = 0; i < dayItems.Count; i++)
            {
                GUIWndBackpackItem rewardItem = dayItems[i];
                // Each wrapper is unsubscribed before it is discarded, so discarded items no
                // longer hold this card's handler.
                rewardItem._m_dClickItemDelegate -= _onClickRewardItem;
                rewardItem.discard();
            }

            for (int i = 0; i < compassItems.Count; i++)
            {
                GUIWndBackpackItem rewardItem = compassItems[i];
                rewardItem._m_dClickItemDelegate -= _onClickRewardItem;
                rewardItem.discard();
            }
            dayItems.Clear();
            compassItems.Clear();

         
            // The icon wrappers are nulled after discard so a repeated discard skips them.
            if (iconBg != null)
            {
                iconBg.discard();
                iconBg = null;
            }

            if (icon != null)
            {
                icon.discard();
                icon = null;
            }
        }

        public void InitWin(int exploitId)
        {
            // Every field shown below is read from this single row, looked up by exploit id as its
            // key.
            RefData.MilitaryRankDoc refData = RefData.MilitaryRankDocTable.MilitaryRankDocsByKey(exploitId);

            //军阶
            GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.titleTxt, SLGLanguageSqlite.instance.GetLanguage(refData.RankName));

            //等级需求
            string levelRequire = GetCurrentValue(Singleton<CharacterMgr>.instance.PlayerLevel, refData.PlayerLv);
            GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.levelRequireTxt, levelRequire);

            //功绩
            string exploit = GetCurrentValue(Singleton<CharacterMgr>.instance.Perform, refData.Feats);
            GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.exploitTxt, exploit);

            //军阶人数（0，表示无人数限制）
            if (refData.Amount == 0)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.playerNumTxt, SLGLanguageSqlite.instance.getLanguage("MilitaryRankAmountNot"));
            }
            else
            {
                // Shows how many players hold this rank against the cap, with the count in red
                // while it is below the cap.
                string playerNum = GetCurrentValue(Singleton<CharacterMgr>.instance.GetExploitRankCount(exploitId), refData.Amount);
                GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.playerNumTxt, playerNum);
            }

            //军阶图标
            icon.setTexture(refData.MilitaryRankIconNumber(0).Value.MainId, refData.MilitaryRankIconNumber(0).Value.SubId);

            //军阶底框
            iconBg.setTexture(refData.MilitaryRankIcon(0).Value.MainId, refData.MilitaryRankIcon(0).Value.SubId);

            //每日惩罚
            if (refData.FeatsPunish == 0)
            {
                // A zero penalty hides the penalty label; otherwise the label is shown, and
                // FeatsPunish divided by 100 is passed into the localized text.
                GarvaFen.ALUGUICommon.setGameObjEnable(this.wnd.featsPunishTxt, false);
            }
            else
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(this.wnd.featsPunishTxt, true);
                GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.featsPunishTxt, SLGLanguageSqlite.instance.getLanguage("MilitaryRanPunishment", refData.FeatsPunish / 100));
            }

            //Buff加成
            for (int i = 0; i < wnd.buffGoArray.Length; i++)
            {
                // Slots below BuffEffectLength show the buff's localized type name and formatted
                // value; the rest are hidden, so two buffs over four slots hide slots 2 and 3.
                if (i < refData.BuffEffectLength)
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.buffGoArray[i], true);
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.buffNameArray[i], SLGLanguageSqlite.instance.GetLanguage(refData.BuffEffect(i).Value.Type.ToString()));
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.buffValueArray[i], GetStringAttrValue(refData.BuffEffect(i).Value.ValueType, refData.BuffEffect(i).Value.Value));
                }
                else
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.buffGoArray[i], false);
                }
            }

            //每日薪俸
            int dayNumber = 0;
            for (int i = 0; i < dayItems.Count; i++)
            {
                GUIWndBackpackItem itemWnd = dayItems[i];

                // A slot is hidden when it is past the row's reward count or its item id or count
                // is 0; only filled slots add to dayNumber.
                if (i >= refData.RewardDayIdLength)
                {
                    itemWnd.hideWnd();
                }
                else
                {
                    if (refData.RewardDayId(i).Value.ItemId == 0 || refData.RewardDayId(i).Value.ItemNum == 0)
                    {
                        itemWnd.hideWnd();
                        continue;
                    }
                    else
                    {
                        itemWnd.showWnd();
                        ItemInfo itemInfo = new ItemInfo();
                        itemInfo.SetData(refData.RewardDayId(i).Value.ItemId, refData.RewardDayId(i).Value.ItemNum);
                        itemWnd.SetItemData(itemInfo, false, true);
                        dayNumber++;
                    }

                }
            }

            // The salary label shows only when at least one daily slot was filled.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.rewardLabelGo, dayNumber > 0);

            //晋升奖励
            for (int i = 0; i < compassItems.Count; i++)
            {
                GUIWndBackpackItem itemWnd = compassItems[i];

                if (i >= refData.RewardUpIdLength)
                {
                    itemWnd.hideWnd();
                }
                else
                {
                    // Promotion slots are hidden past RewardUpIdLength or for item id 0; unlike
                    // daily slots, the item count is not checked.
                    if (refData.RewardUpId(i).Value.ItemId == 0)
                    {
                        itemWnd.hideWnd();
                        continue;
                    }

                    itemWnd.showWnd();
                    ItemInfo itemInfo = new ItemInfo();
                    itemInfo.SetData(refData.RewardUpId(i).Value.ItemId, refData.RewardUpId(i).Value.ItemNum);
                    itemWnd.SetItemData(itemInfo, false, true);
                }

            }

            // isGet is true only when both level and merit meet the row.
            bool isGet = IsGet(refData);
            bool isCurrent = exploitId == Singleton<CharacterMgr>.instance.ExploitId;
            bool isNext = exploitId == Singleton<CharacterMgr>.instance.ExploitId + 1;

            // currentGo marks the player's own rank only when it is also met, and nextGo marks
            // rank ExploitId + 1 only while it is not met. The view-reward button shows for unmet
            // ranks, and its panel is closed on every refresh.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.currentGo, isGet? isCurrent : false);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.nextGo,  isGet? false : isNext);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.compassBtn,  !isGet);//查看奖励
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.compassRewardGo, false);
        }

        // 数值转化为对应的数值
        string GetStringAttrValue(RefData.EnumBuffValueType _attrType, float _value)
        {    
            string valueString = string.Empty;

            // Percent values are stored times 100, so 1550 becomes 15.5% and 1200 becomes 12%
            // through the 0.## format; Value and any other type print the number as it is.
            switch (_attrType)
            {
                case RefData.EnumBuffValueType.Percent:
                    {
                        valueString = StringUtil.StringBuild((_value / 100.0f).ToString("0.##"), "%");
                    }
                    break;
                case RefData.EnumBuffValueType.Value:
                    {
                        valueString = _value.ToString();
                    }
                    break;
                default:
                    {
                        valueString = _value.ToString();
                    }
                    break;

            }

            return valueString;
        }

        string GetCurrentValue(int value, int maxValue)
        {
            // Builds value/max with only the value wrapped in the red color tags when it is below
            // max; for example, 30 and 50 give a red 30 followed by /50, while 60 and 50 give a
            // plain 60/50.
            string currentValue = value < maxValue ? StringUtil.StringBuild( DmConstant.DmColorStringRed, value, DmConstant.DmColorEnd, "/", maxValue) : StringUtil.StringBuild(value, "/", maxValue);

            return currentValue;
        }

        bool IsGet(RefData.MilitaryRankDoc refData)
        {
            // Equal values count as met: level 20 against a requirement of 20 passes.
            bool playerLevelOk = Singleton<CharacterMgr>.instance.PlayerLevel >= refData.PlayerLv;

            bool performOk = Singleton<CharacterMgr>.instance.Perform >= refData.Feats;

            return playerLevelOk  && performOk;
        }
        #region 事件处理
        /// <summary>
        /// 查看奖励按钮
        /// </summary>
        /// <param name="go"></param>
        void _onClickCompassBtn(UnityEngine.GameObject go)
        {
            // Flips the panel; only when the panel is active after the flip are the clicked button
            // and compassBgGo passed with it to SetSLGGraphicRaycaster.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.compassRewardGo, !wnd.compassRewardGo.activeSelf);

            if (wnd.compassRewardGo.activeSelf)
            {
                List<UnityEngine.GameObject> equipGoList = new List<UnityEngine.GameObject>();
                equipGoList.Add(go);
                equipGoList.Add(wnd.compassBgGo);

                SetSLGGraphicRaycaster(equipGoList, wnd.compassRewardGo);
            }
        }

        /// <summary>
        /// 点击功勋奖励
        /// </summary>
        /// <param name="_item"></param>
        void _onClickRewardItem(GUIWndBackpackItem _item)
        {
            // Shows the tooltip for the clicked slot's item on the Top side of its game object;
            // both reward lists share this handler.
            Singleton<ItemToolTips>.instance.ShowItemTips(_item.getGameObj(), UGUISide.Top, _item.ItemData);
        }
        #endregion
    }
}
