/*
 * Shows an icon and a text value, with a tip panel that a button opens and closes. Callers fill it
 * either with a sprite id or index plus a string, or with a pub task requirement type. From that
 * type the icon, value text and tip text are each derived by their own switch. The icon wrapper
 * exists only when the prefab has an icon image, so every icon step checks for it first. Reset
 * frees just the texture so the wrapper can be reused, and discard drops the wrapper itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// 图文窗口
    /// </summary>
    public partial class GUIWndImgText : _ATALBasicUISubWnd<GUIMonoImgText>
    {
        public GUIWndImgText(GUIMonoImgText _wnd)
            : base(_wnd)
        { }

        /// <summary>
        /// Runs once when the window is built. The icon wrapper is created only if the prefab has
        /// an icon image, so _m_wIcon can stay null for good.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            // Binds the button to OnClickGo, which toggles the tip panel.
            ALUGUICommon.combineBtnClick(wnd.btnGo, OnClickGo);
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
            
        }

        /// <summary>
        /// Frees only the loaded texture and keeps the wrapper, so a later SetData can load a new
        /// texture into it.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_wIcon)
            {
                _m_wIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wIcon)
            {
                _m_wIcon.discard();
            }

            // Clearing the field makes any later SetData call skip the icon instead of using the
            // discarded wrapper.
            _m_wIcon = null;
        }

        /// <summary>
        /// Toggles the requirement tip. Opening it registers the tip with the icon, when present, as the
        /// object to keep, and closing it removes that registration, so the two calls must stay paired.
        /// </summary>
        void OnClickGo(GameObject _go)
        {
            // The panel's current active state picks the branch, so each click flips it.
            if (!wnd.goDesc.activeSelf)
            {
                ALUGUICommon.setGameObjEnable(wnd.goDesc);
                // When there is no icon image the list is passed on empty.
                List<GameObject> _m_vNeedList = new List<GameObject>();
                if (null != wnd.imgIcon)
                {
                    _m_vNeedList.Add(wnd.imgIcon.gameObject);
                }
                SetSLGGraphicRaycaster(_m_vNeedList, wnd.goDesc);
            }
            else
            {
                ALUGUICommon.setGameObjDisable(wnd.goDesc);
                DelSLGGraphicRaycaster();
            }
        }

        /// <summary>
        /// The label is always set, even when there is no icon wrapper to take the texture.
        /// </summary>
        public void SetData(int _mainId, int _subId, string _str)
        {
            if (null != _m_wIcon)
            {
                _m_wIcon.setTexture(_mainId, _subId);
            }

            ALUGUICommon.setLabelTxt(wnd.txtValue, _str);
        }

        public void SetData(WCGGSpriteIndex _index, string _str)
        {
            if (null != _m_wIcon)
            {
                _m_wIcon.setTexture(_index);
            }

            ALUGUICommon.setLabelTxt(wnd.txtValue, _str);
        }

        /// <summary>
        /// Stores the type first, then sets the icon, the value text and the tip from it. For a
        /// non-star type the value label is set to an empty string.
        /// </summary>
        public void SetData(EnumPubTaskRequire _type)
        {
            type = _type;

            if (null != _m_wIcon)
            {
                _m_wIcon.setTexture(GetIcon(type));
            }

            ALUGUICommon.setLabelTxt(wnd.txtValue, GetStarNum(type));

            SetTips(_type);
        }

        /// <summary>
        /// Shows goSign when the flag is true and hides it when false.
        /// </summary>
        public void SetSign(bool _isShow)
        {
            ALUGUICommon.setGameObjEnable(wnd.goSign, _isShow);
        }

        /// <summary>
        /// The seven star levels share one sprite from PubStarCondition, while each army and camp
        /// type has its own table entry. Any other value returns a default-constructed index.
        /// </summary>
        WCGGSpriteIndex GetIcon(EnumPubTaskRequire _type)
        {
            WCGGSpriteIndex _m_vIndex = new WCGGSpriteIndex();
            switch (_type)
            {
                case EnumPubTaskRequire.OneStar:
                case EnumPubTaskRequire.TwoStars:
                case EnumPubTaskRequire.ThreeStars:
                case EnumPubTaskRequire.FourStars:
                case EnumPubTaskRequire.FiveStars:
                case EnumPubTaskRequire.SixStars:
                case EnumPubTaskRequire.SevenStars:
                    _m_vIndex.mainId = GeneralTable.Instance.PubStarCondition.Value.MainId;
                    _m_vIndex.subId = GeneralTable.Instance.PubStarCondition.Value.SubId;
                    break;
                case EnumPubTaskRequire.Dwarf:
                    _m_vIndex.mainId = GeneralTable.Instance.Dwarf.Value.MainId;
                    _m_vIndex.subId = GeneralTable.Instance.Dwarf.Value.SubId;
                    break;
                case EnumPubTaskRequire.Raider:
                    _m_vIndex.mainId = GeneralTable.Instance.Raider.Value.MainId;
                    _m_vIndex.subId = GeneralTable.Instance.Raider.Value.SubId;
                    break;
                case EnumPubTaskRequire.Wing:
                    _m_vIndex.mainId = GeneralTable.Instance.Wing.Value.MainId;
                    _m_vIndex.subId = GeneralTable.Instance.Wing.Value.SubId;
                    break;
                case EnumPubTaskRequire.Archer:
                    _m_vIndex.mainId = GeneralTable.Instance.Archer.Value.MainId;
                    _m_vIndex.subId = GeneralTable.Instance.Archer.Value.SubId;
                    break;
                case EnumPubTaskRequire.Witch:
                    _m_vIndex.mainId = GeneralTable.Instance.Witch.Value.MainId;
                    _m_vIndex.subId = GeneralTable.Instance.Witch.Value.SubId;
                    break;
                case EnumPubTaskRequire.Myth:
                    _m_vIndex.mainId = GeneralTable.Instance.ActorCampTypeIconMyth.Value.MainId;
                    _m_vIndex.subId = GeneralTable.Instance.ActorCampTypeIconMyth.Value.SubId;
                    break;
                case EnumPubTaskRequire.Fantasy:
                    _m_vIndex.mainId = GeneralTable.Instance.ActorCampTypeIconFantasy.Value.MainId;
                    _m_vIndex.subId = GeneralTable.Instance.ActorCampTypeIconFantasy.Value.SubId;
                    break;
                case EnumPubTaskRequire.History:
                    _m_vIndex.mainId = GeneralTable.Instance.ActorCampTypeIconHistory.Value.MainId;
                    _m_vIndex.subId = GeneralTable.Instance.ActorCampTypeIconHistory.Value.SubId;
                    break;
                case EnumPubTaskRequire.Chaos:
                    _m_vIndex.mainId = GeneralTable.Instance.ActorCampTypeIconChaos.Value.MainId;
                    _m_vIndex.subId = GeneralTable.Instance.ActorCampTypeIconChaos.Value.SubId;
                    break;
            }

            return _m_vIndex;
        }

        /// <summary>
        /// Star types set the starNum field as a side effect, and the label text is the member's
        /// underlying value cast to SByte. For any other type the result is empty and starNum keeps
        /// its previous value.
        /// </summary>
        string GetStarNum(EnumPubTaskRequire _type)
        {
            string _m_vResult = string.Empty;
            switch (_type)
            {
                case EnumPubTaskRequire.OneStar:
                case EnumPubTaskRequire.TwoStars:
                case EnumPubTaskRequire.ThreeStars:
                case EnumPubTaskRequire.FourStars:
                case EnumPubTaskRequire.FiveStars:
                case EnumPubTaskRequire.SixStars:
                case EnumPubTaskRequire.SevenStars:
                    starNum = (SByte)_type;
                    _m_vResult = ((SByte)_type).ToString();
                    break;
            }

            return _m_vResult;
        }

        /// <summary>
        /// Picks one of three language key families. Star levels use one fixed key with the star
        /// value as an argument. Army and camp types append the enum name to a prefix, so Dwarf
        /// looks up "PubTaskArmyTips_Dwarf". An unmatched type sets the description to an empty
        /// string.
        /// </summary>
        void SetTips(EnumPubTaskRequire _type)
        {
            string _m_vDesc = string.Empty;
            switch (_type)
            {
                case EnumPubTaskRequire.OneStar:
                case EnumPubTaskRequire.TwoStars:
                case EnumPubTaskRequire.ThreeStars:
                case EnumPubTaskRequire.FourStars:
                case EnumPubTaskRequire.FiveStars:
                case EnumPubTaskRequire.SixStars:
                case EnumPubTaskRequire.SevenStars:
                    _m_vDesc = SLGLanguageSqlite.instance.getLanguage("PubTaskStarLevelTips", (int)(SByte)_type);
                    break;
                case EnumPubTaskRequire.Dwarf:
                case EnumPubTaskRequire.Raider:
                case EnumPubTaskRequire.Wing:
                case EnumPubTaskRequire.Archer:
                case EnumPubTaskRequire.Witch:
                    _m_vDesc = SLGLanguageSqlite.instance.GetLanguage(StringUtil.StringBuild("PubTaskArmyTips_", _type.ToString()));
                    break;
                case EnumPubTaskRequire.Myth:
                case EnumPubTaskRequire.Fantasy:
                case EnumPubTaskRequire.History:
                case EnumPubTaskRequire.Chaos:
                    _m_vDesc = SLGLanguageSqlite.instance.GetLanguage(StringUtil.StringBuild("PubTaskCampTips_", _type.ToString()));
                    break;
            }

            ALUGUICommon.setLabelTxt(wnd.txtDesc, _m_vDesc);
        }
    }
}
