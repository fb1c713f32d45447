/*
 * Shows a detail popup for a hero card or card shard item. OpenWindow stores the item ID and an
 * optional extra object, then calls showWnd, which reaches _onShowWnd; that builds the list of
 * objects that keep the popup open and calls RefreshCard. RefreshCard turns a shard into its
 * card's hero ID and fills the item widget, description, army and camp labels, plus one label per
 * skill slot from the level table's skill list. The view button opens the hero preview for the
 * hero ID that RefreshCard resolved. Reset and discard are passed on to the embedded item widget.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndCardDetails : SLGBasicUIWnd<GUIWndCardDetails, GUIMonoCardDetails>
    {
        public GUIWndCardDetails() : base(EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath
        {
            get { return GUIMonoCardDetails.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoCardDetails.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            // Without the view there is nothing to wrap or bind, so init stops before creating the
            // item widget or the no-close list.
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.monoItem)
            {
                _m_wItem = new GUIWndBackpackItem(wnd.monoItem);
            }

            // The list is created once here; _onHideWnd only clears it, so the same instance is
            // reused on every show.
            noCloseGameObjectList = new List<GameObject>();
            ALUGUICommon.combineBtnClick(wnd.btnView, OnClickView);
        }

        protected override void _onShowWnd()
        {
            // The object passed to OpenWindow is added only when the list is empty, so entries set
            // through SetNoCloseGameObjectList before showing take its place. The select button
            // and the view button are always appended after it.
            if (noCloseGameObjectList.Count == 0 && noCloseGo != null)
            {
                noCloseGameObjectList.Add(noCloseGo);
            }
            noCloseGameObjectList.Add(wnd.monoItem.btnSelect);
            noCloseGameObjectList.Add(wnd.btnView);
            SetSLGGraphicRaycaster(noCloseGameObjectList);

            RefreshCard();

            // The view button appears only on the main stage, and only when the chapter-reward
            // guide window is not showing and the tutorial is not running.
            ALUGUICommon.setGameObjEnable(wnd.btnView, _ATWCGBasicGameStage.curWCGGameStageType == SLGStageType.MAIN
                && !GUIWndNoviceGuideChapterReward.instance.isShow
                && !Singleton<WCGGame>.instance.isInTutorial);
        }

        protected override void _onHideWnd()
        {
            // Clearing on hide keeps the next show from appending the two buttons a second time.
            if (noCloseGameObjectList.Count > 0)
            {
                noCloseGameObjectList.Clear();
            }
        }

        protected override void _onReset()
        {
            if (null != _m_wItem)
            {
                _m_wItem.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wItem)
            {
                _m_wItem.discard();
                // Nulling the widget makes any later reset or discard skip it.
                _m_wItem = null;
            }
        }

        private void OnClickView(GameObject _go)
        {
            GUIWndHeroInfoPreviewNEW.instance.OpenWnd(_m_vHeroID);
        }
        public void SetNoCloseGameObjectList(List<GameObject> _objLists)
        {
            // Replaces the list contents instead of appending; a null or empty argument leaves the
            // list empty.
            if (noCloseGameObjectList == null)
            {
                noCloseGameObjectList = new List<GameObject>();
            }
            noCloseGameObjectList.Clear();

            if(_objLists != null && _objLists.Count > 0)
            {
                noCloseGameObjectList.AddRange(_objLists);
            }
        }


        private void RefreshCard()
        {
            // The item ID is copied so it stays unchanged while _m_vHeroID may be swapped below
            // for a shard's card ID.
            _m_vHeroID = _m_vItemID;
            ItemInfo _item_info = new ItemInfo(_m_vHeroID);
            //如果显示的是碎片信息 那么就替换为卡牌ID
            if (_item_info.itemRef.ItemType == EnumItemType.HeroCardShard)
            {
                //碎片表
                var _shard = HeroCardShardTable.HeroCardShardsByKey(_m_vHeroID);
                //更新碎片数量
                ALUGUICommon.setLabelTxt(wnd.txtNum, Singleton<ItemMgr>.instance.GetStringItemCount(_m_vHeroID, _shard.NeedShard));
                //跟换将领ID
                _m_vHeroID = _shard.CardId;
            }

            //将领表
            if (!ActorTable.ContainsKey(_m_vHeroID))
            {
                // On an unknown hero ID the labels keep whatever the previous card left in them.
                Debug.LogError("沒有指定的英雄ID ： " + _m_vHeroID);
                return;
            }
            var _actor = ActorTable.ActorsByKey(_m_vHeroID);
            var _lv = ActorLvlTable.ActorLvlsByKey(_m_vHeroID);
            // The army row is another ActorTable entry, keyed by the actor's ArmyType, and its
            // ArmyKindtype name becomes the language key.
            var _army = ActorTable.ActorsByKey(_actor.ArmyType);
            if(null != _m_wItem)
            {
                // The item widget gets the original item info, so a shard is shown as the shard
                // and not as the card.
                _m_wItem.SetItemData(_item_info, true, true);
            }
            ALUGUICommon.setLabelTxt(wnd.txtDetail, SLGLanguageSqlite.instance.getLanguage(_item_info.itemRef.Des));
            ALUGUICommon.setLabelTxt(wnd.txtArmy, SLGLanguageSqlite.instance.getLanguage(_army.ArmyKindtype.ToString()));
            ALUGUICommon.setLabelTxt(wnd.txtClamp, HeroModule.BizHero.GetCampTypeDesc(_actor.ActorCampType));

            //获取将领技能等级
            int _skill_lv = TransitionUtil.GetMaxHeroSkillLv(_m_vHeroID);
            if (null != wnd.attrList)
            {
                //技能
                for (int i = 0; i < _lv.StratocracySkillListLength && i < wnd.attrList.Count; i++)
                {
                    // Slots run up to the shorter of the skill list and the label list, and a slot
                    // whose skill ID is missing from the skill table is hidden.
                    if (StratocracySkillTable.ContainsKey(_lv.StratocracySkillList(i)))
                    {
                        var _skill = StratocracySkillTable.StratocracySkillsByKey(_lv.StratocracySkillList(i));
                        // Doc tables are keyed by skill ID times 100 plus the hero's max skill
                        // level; for example, skill 12 at level 3 gives key 1203.
                        var _id = _lv.StratocracySkillList(i) * 100 + _skill_lv;
                        string _value = string.Empty;
                        // Only these three plus types fill in a value; any other type leaves
                        // _value empty.
                        switch (_skill.SciencePlusType)
                        {
                            case EnumSciencePlusType.PassiveSkill:
                                var _passive = PassiveSkillDocTable.PassiveSkillDocsByKey(_id);
                                _value = StringUtil.StringBuild(GetValueString(_passive.BuffValueType, _passive.Value));
                                break;
                            case EnumSciencePlusType.BuildingBuff:
                                var _buffBuilding = BuildingBuffDocTable.BuildingBuffDocsByKey(_id);
                                _value = StringUtil.StringBuild(GetValueString(_buffBuilding.BuffValueType, _buffBuilding.BuffValue));
                                break;
                            case EnumSciencePlusType.PlayerBuff:
                                var _buffPlayer = PlayerBuffDocTable.PlayerBuffDocsByKey(_id);
                                _value = StringUtil.StringBuild(GetValueString(_buffPlayer.BuffValueType, _buffPlayer.BuffValue));
                                break;
                        }

                        var _skill_unlock_lv = GeneralTable.Instance.StratocracySkillLimitByRankLength;
                        // A slot is shown only when the rank-limit list has an entry at its index,
                        // and that entry gives the rank prefix; with 2 rank limits, slots 2 and
                        // above are hidden.
                        if (_skill_unlock_lv > i)
                        {
                            ALUGUICommon.setLabelTxt(wnd.attrList[i],
                                StringUtil.StringBuild(
                                    SLGLanguageSqlite.instance.getLanguage("HeroStage", GeneralTable.Instance.StratocracySkillLimitByRank(i)),
                                    " ",
                                    SLGLanguageSqlite.instance.getLanguage(_skill.ScienceIntroduce, _value)
                                )
                            );
                            ALUGUICommon.setGameObjEnable(wnd.attrList[i], true);
                        }
                        else
                        {
                            ALUGUICommon.setGameObjDisable(wnd.attrList[i]);
                        }
                    }
                    else
                    {
                        ALUGUICommon.setGameObjDisable(wnd.attrList[i]);
                    }
                }
                // Hides the label slots past the end of the skill list; when the label list is the
                // shorter one, this loop does not run.
                for (int i = _lv.StratocracySkillListLength; i < wnd.attrList.Count; i++)
                {
                    ALUGUICommon.setGameObjDisable(wnd.attrList[i]);
                }

                var _star_lv = TransitionUtil.GetMaxHeroStarLv(_m_vHeroID);
                // The closing star-skill line is blank when the hero has no skills; otherwise it
                // carries the hero's max star level.
                ALUGUICommon.setLabelTxt(wnd.txtEnd,
                    _lv.StratocracySkillListLength <= 0? string.Empty: SLGLanguageSqlite.instance.getLanguage("StarSkillDescription", _star_lv));
            }
        }

        private string GetValueString(EnumBuffValueType _type, int _value)
        {
            switch (_type)
            {
                case EnumBuffValueType.Percent:
                    // Percent values are divided by 100 with integer division, so 1550 becomes
                    // "15%" and 99 becomes "0%"; every other type prints the raw number.
                    return StringUtil.StringBuild(_value / 100, "%");
            }
            return _value.ToString();
        }

        public void OpenWindow(int _itemID, GameObject _noCloseGameObject = null, Action _action = null)
        {
            // Both fields must be set before showWnd, because _onShowWnd and RefreshCard read
            // them; _action is handed to showWnd unchanged.
            _m_vItemID = _itemID;
            noCloseGo = _noCloseGameObject;
            showWnd(_action);
        }
    }
}
