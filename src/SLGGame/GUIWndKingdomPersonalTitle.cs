/*
 * Runs the kingdom title window. On init it wraps the prefab's container, icon sprites and
 * attribute widgets, draws the fixed header title from row 0 of GrandMapTitleTable, and binds the
 * close button. Each show registers for UPDATE_SERVER_KING and redraws the king's icon and guild
 * label, which also makes the personal-title container refresh its rows; each hide unregisters, so
 * king updates are handled only while the window is visible. Reset drops shown textures and resets
 * child widgets but keeps them, while discard releases them and nulls the fields, which the null
 * checks elsewhere then skip.
 */
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitle : SLGBasicUIWnd<GUIWndKingdomPersonalTitle, GUIMonoKingdomPersonalTitle>
    {
        public GUIWndKingdomPersonalTitle() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath => GUIMonoKingdomPersonalTitle.assetPath;
        protected override string _monoObjName => GUIMonoKingdomPersonalTitle.objName;
        protected override ALResourceCore _resourceCore => SLGGameResModule.instance;

        protected override void _onWndInitDone()
        {
            // Without a bound Mono none of the wrappers are created, and every later method tests
            // its wrapper for null before use.
            if (null == wnd)
                return;

            if (null != wnd.KingdomPersonalTitleContainerMono)
            {
                _m_wGUIWndKingdomPersonalTitleContainer = new GUIWndKingdomPersonalTitleContainer(
                    wnd.KingdomPersonalTitleContainerMono);
            }

            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            if (null != wnd.imgKing)
            {
                _m_wKing = new WCGGuiWndSprite(wnd.imgKing);
            }

            // The list is created even when wnd.attrList is null, so RefreshTitle and the reset
            // and discard loops can run over it with zero entries.
            _m_wAttrList = new List<GUIWndAttribute>();
            if (null != wnd.attrList)
            {
                for (int i = 0; i < wnd.attrList.Count; i++)
                {
                    _m_wAttrList.Add(new GUIWndAttribute(wnd.attrList[i]));
                }
            }
            
            // The header title comes from fixed table data, so it is drawn once at init; king data
            // is drawn on each show instead.
            RefreshTitle();
            
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            // Paired with the unregister in _onHideWnd; a hidden window would otherwise keep
            // redrawing on every king update.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);
            // Draws the current king right away, since only later changes arrive as messages.
            RefreshKing();
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);
        }

        protected override void _onReset()
        {
            // Unlike _onDiscard, reset keeps the wrappers and the list, only clearing what they
            // show.
            if (_m_wGUIWndKingdomPersonalTitleContainer != null)
            {
                _m_wGUIWndKingdomPersonalTitleContainer.resetWnd();
            }

            if (_m_wIcon != null)
            {
                _m_wIcon.discardShowTexture();
            }

            if (_m_wKing != null)
            {
                _m_wKing.discardShowTexture();
            }

            if (_m_wAttrList != null)
            {
                for (int i = 0; i < _m_wAttrList.Count; i++)
                {
                    _m_wAttrList[i].resetWnd();
                }
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wGUIWndKingdomPersonalTitleContainer != null)
            {
                _m_wGUIWndKingdomPersonalTitleContainer.discard();
                _m_wGUIWndKingdomPersonalTitleContainer = null;
            }

            if (_m_wIcon != null)
            {
                _m_wIcon.discard();
                _m_wIcon = null;
            }

            if (_m_wKing != null)
            {
                _m_wKing.discard();
                _m_wKing = null;
            }

            if (_m_wAttrList != null)
            {
                for (int i = 0; i < _m_wAttrList.Count; i++)
                {
                    _m_wAttrList[i].discard();
                }

                // Cleared and nulled after the discards, so no discarded wrapper stays reachable
                // from this window.
                _m_wAttrList.Clear();
                _m_wAttrList = null;
            }
        }

        private void UpdateKing(object _obj)
        {
            // The message payload is ignored; the king is read again from PlayerTitleMgr.
            RefreshKing();
        }
        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void RefreshTitle()
        {
            // Row 0 is the header title; the container's personal rows start from row 1.
            GrandMapTitle _title = GrandMapTitleTable.GrandMapTitles(0);
            if (_m_wKing != null)
            {
                // Icon(0) is a nullable entry, so this line needs the row to have at least one
                // icon.
                _m_wKing.setTexture(_title.Icon(0).Value.MainId, _title.Icon(0).Value.SubId);
            }

            if (_m_wAttrList != null)
            {
                // Fills the first min(buff count, widget count) widgets; for example 3 buffs and 5
                // widgets fills and shows widgets 0 to 2.
                for (int i = 0; i < _title.TitleBuffIdListLength && i < _m_wAttrList.Count; i++)
                {
                    GUIWndAttribute _attr = _m_wAttrList[i];
                    TransitionUtil.SetScienceAttrbute(_attr, _title.TitleBuffIdList(i).Value.SciencePlusId,
                        _title.TitleBuffIdList(i).Value.SciencePlusType);

                    _m_wAttrList[i].showWnd();
                }

                // Hides the rest: with 3 buffs and 5 widgets this hides 3 and 4, and when buffs
                // outnumber widgets this loop runs zero times and the extra buffs are not shown.
                for (int i = _title.TitleBuffIdListLength; i < _m_wAttrList.Count; i++)
                {
                    _m_wAttrList[i].hideWnd();
                }
            }

            ALUGUICommon.setLabelTxt(wnd.txtPlayerTitle, SLGLanguageSqlite.instance.getLanguage(_title.NameKey));
        }

        private void RefreshKing()
        {
            // PlayerKing is null when there is no king, which takes the else branch below.
            PlayerBaseInfo _king = Singleton<PlayerTitleMgr>.instance.PlayerKing;
            if (_king != null)
            {
                if (_m_wIcon != null)
                {
                    _m_wIcon.setTexture(_king.icon);
                    _m_wIcon.showWnd();
                }
                
                // A king with guildId 0 gets an empty label; otherwise it reads "[code] name", so
                // guildCode X and name Y give "[X] Y".
                ALUGUICommon.setLabelTxt(wnd.txtGuild,_king.guildId == 0 ? string.Empty : StringUtil.StringBuild("[", _king.guildCode, "] ", _king.name));
            }
            else
            {
                if (_m_wIcon != null)
                {
                    // With no king the icon is hidden; RefreshKing sets a texture and shows the
                    // icon again when a king exists.
                    _m_wIcon.hideWnd();
                }
                ALUGUICommon.setLabelTxt(wnd.txtGuild, SLGLanguageSqlite.instance.getLanguage("TitleEmpty"));
            }

            // Personal-title rows decide their add and cancel controls from whether the player is
            // king, so they are refreshed on every king change.
            RefershPersonalTitle();
        }

        private void RefershPersonalTitle()
        {
            if (null != _m_wGUIWndKingdomPersonalTitleContainer)
            {
                _m_wGUIWndKingdomPersonalTitleContainer.RefreshContainer();
            }
        }
    }
}
