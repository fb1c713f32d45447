/*
 * Renders one recycle candidate and handles taps on it. SetItemData first clears every optional
 * visual, then fills in what the recycle type needs: the item view for all types, an army-type
 * icon for heroes, and level, team badge and stars for rebirth heroes. A tap asks GUIWndSelect
 * whether the pick is allowed and shows a type-specific tip when it is not. Rebirth heroes that
 * sit in a battle team are refused. Otherwise the tap flips isSelect and reports it to the grid
 * through _m_dClickItemDelegate.
 */
using FastBuf;
using static SLGGame.HeroModule;

namespace SLGGame
{
    public partial class GUIWndSelectItem :
        GarvaFen._ATALUGUIBasicGridItemWnd<GUIMonoSelectItem>
    {
        public GUIWndSelectItem(GUIMonoSelectItem _wnd)
            : base(_wnd)
        {
        }

        /// <summary>
        /// Sub-views are created only when their objects exist on the mono, and discard checks each
        /// of them for null.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.monoItem)
            {
                wndItem = new GUIWndBackpackItem(wnd.monoItem);
            }
            if (null != wnd.imgStyle)
            {
                _m_wSptStyle = new WCGGuiWndSprite(wnd.imgStyle);
            }
            if (null != wnd.imgTeam)
            {
                _m_wSptTeam = new WCGGuiWndSprite(wnd.imgTeam);
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSelect, OnClickItemSelect);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Reset frees only the style sprite's texture. The team sprite and the item view stay
        /// until discard.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_wSptStyle != null)
            {
                _m_wSptStyle.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wSptStyle != null)
            {
                _m_wSptStyle.discard();
            }
            _m_wSptStyle = null;

            if (_m_wSptTeam != null)
            {
                _m_wSptTeam.discard();
            }
            _m_wSptTeam = null;

            if (wndItem != null)
            {
                wndItem.discard();
            }
            wndItem = null;
        }

        private void OnClickItemSelect(UnityEngine.GameObject _go)
        {
            // Deselecting also goes through this check, and it passes because the grid lets an
            // already picked item through.
            if (!GUIWndSelect.instance.IsCanSelect(this.wndItem.ItemRewardData))
            {
                switch (this.recycleType)
                {
                    case RecycleType.HeroDecomposition:
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("SelectFullTips1"));
                        break;
                    case RecycleType.HeroRebirth:
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("SelectFullTips2"));
                        break;
                    case RecycleType.EquipmentDecomposition:
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("SelectFullTips3"));
                        break;
                    default:
                        break;
                }
                return;
            }
            if (recycleType == RecycleType.HeroRebirth)
            {
                // A result other than -1 means the hero is in a battle team, and such heroes
                // cannot be picked for rebirth.
                int _teamDataIdx = BattleTeamMgr.instance.IsHeroInBattleTeam(this.wndItem.ItemRewardData.refId);
                if (_teamDataIdx != -1)
                {
                    GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroArrayTips"));
                    return;
                }
            }

            // The state flips before the delegate runs, so the grid receives the new value: true
            // adds the pick and false removes it.
            this.isSelect = !this.isSelect;

            if (_m_dClickItemDelegate != null) this._m_dClickItemDelegate(this.wndItem.ItemRewardData, this.isSelect);
            
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSelect, this.isSelect);
        }

        public void SetSelectItem(bool _isSelect)
        {
            this.isSelect = _isSelect;
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSelect, _isSelect);
        }

        public void SetItemData(ItemReward _info, RecycleType _type)
        {
            if (_info == null)
            {
                return;
            }
            // Clear runs before the type switch so that visuals from a previous type, such as
            // rebirth stars or a team badge, do not linger when the slot is reused.
            Clear();
            recycleType = _type;
            switch (recycleType)
            {
                case RecycleType.HeroDecomposition:
                    if (this.wndItem != null)
                    {
                        wndItem.SetItemData(_info, true, false, true);
                    }

                    // Decomposition heroes take the army type from the actor table by refId, while
                    // rebirth heroes take it from the hero data.
                    var actor = SLGGame.RefData.ActorTable.ActorsByKey(_info.refId);

                    if (this._m_wSptStyle != null)
                    {
                        _m_wSptStyle.setTexture(HeroModule.BizHero.GetArmyTypeSprite(actor.ArmyKindtype));
                        _m_wSptStyle.showWnd();
                    }
                    break;
                case RecycleType.HeroRebirth:
                    if (this.wndItem != null)
                    {
                        wndItem.SetItemData(_info, true, false, true);
                    }

                    var hero = HeroModule.BizHero.GetDataHero(_info.refId);

                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtLevel,
                        StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"),
                        hero.Level));

                    if (this._m_wSptStyle != null)
                    {
                        _m_wSptStyle.setTexture(HeroModule.BizHero.GetArmyTypeSprite(hero.ArmyType));
                        _m_wSptStyle.showWnd();
                    }

					if (_info.refId == 1078)
					{
						UnityEngine.Debug.LogError("1078");
					}
					// The badge is shown only when the hero is in a team. Its sprite id is the
					// table's SubId plus the team index under the same MainId, so team index 2
					// uses SubId + 2.
					int _teamDataIdx = BattleTeamMgr.instance.IsHeroInBattleTeam(_info.refId);
					GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goTeam, _teamDataIdx != -1);
					if (this._m_wSptTeam != null && _teamDataIdx != -1)
					{
						_m_wSptTeam.setTexture(SLGGame.RefData.GeneralTable.Instance.TeamIcon.Value.MainId, SLGGame.RefData.GeneralTable.Instance.TeamIcon.Value.SubId + _teamDataIdx);
						_m_wSptTeam.showWnd();
					}

					// Star i is lit when i is below StarLevel: with 5 star objects and a StarLevel
					// of 3, stars 0 to 2 show.
					for (int i = 0; i < wnd.goStars.Count; i++)
					{
						GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goStars[i], i < hero.StarLevel);
					}
					break;
                case RecycleType.EquipmentDecomposition:
                    if (this.wndItem != null)
                    {
                        // Equipment shows only the item view, and its call differs from the hero
                        // cases only in the second argument.
                        wndItem.SetItemData(_info, true, true, true);
                    }
                    break;
            }
        }

        void Clear()
        {
            for (int i = 0; i < wnd.goStars.Count; i++)
            {
                GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goStars[i]);
            }
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtLevel, string.Empty);
            GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goTeam);
            GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goSelect);
            // Resetting isSelect here means a rebound slot starts unselected until the grid calls
            // SetSelectItem.
            isSelect = false;

            _m_wSptStyle.hideWnd();
            _m_wSptTeam.hideWnd();
        }
    }
}
