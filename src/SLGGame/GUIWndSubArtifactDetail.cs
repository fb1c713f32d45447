/*
 * Detail panel for one artifact, made up of an item view, star row, wearer label, current
 * attributes, per-level gains and skill text. _onWndInitDone wraps each attribute slot once, and
 * RefreshDetailView writes all of them for the EquipmentInfo it is given. The skill button toggles
 * a skill info popup along with its raycaster setup.
 */
using UnityEngine;

using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndSubArtifactDetail : GarvaFen._ATALBasicUISubWnd<GUIMonoSubArtifactDetail>
    {
        public GUIWndSubArtifactDetail(GUIMonoSubArtifactDetail _wnd) : base(_wnd) { }

        #region override
        protected override void _onWndInitDone()
        {
            if (null != wnd.monoItem)
            {
                wndItem = new GUIWndBackpackItem(wnd.monoItem);
            }

            // One wrapper per slot in monoAttrList; RefreshDetailView indexes this list by
            // base-value position.
            _m_lItemAttrList = new List<GUIWndAttribute>();
            int _AttrLength = wnd.monoAttrList.Count;
            for (int i = 0; i < _AttrLength; i++)
            {
                GUIWndAttribute _CacheAttr = new GUIWndAttribute(wnd.monoAttrList[i]);
                _m_lItemAttrList.Add(_CacheAttr);
            }

            // Per-level slots; the slot right after the last up value can hold the extra
            // skill-level row.
            _m_lItemPerAttrList = new List<GUIWndAttribute>();
            int _AttrPerLength = wnd.monoAttrPerLevelList.Count;
            for (int i = 0; i < _AttrPerLength; i++)
            {
                GUIWndAttribute _CacheAttr = new GUIWndAttribute(wnd.monoAttrPerLevelList[i]);
                _m_lItemPerAttrList.Add(_CacheAttr);
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSkillDetail, OnClickSkillDetail);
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

        }
        #endregion

        #region private api

        /// <summary>
        /// 显示/关闭技能详细信息
        /// </summary>
        /// <param name="_go"></param>
        void OnClickSkillDetail(GameObject _go)
        {
            // While the popup is hidden, shows it and passes the skill image and button with it to
            // SetSLGGraphicRaycaster; otherwise hides it and calls DelSLGGraphicRaycaster, so the
            // two calls alternate.
            if (!wnd.goSkillInfo.activeSelf)
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSkillInfo);
                List<GameObject> raycastCtrlList = new List<GameObject>();
                raycastCtrlList.Add(wnd.goSkillImg);
                raycastCtrlList.Add(wnd.btnSkillDetail);
                SetSLGGraphicRaycaster(raycastCtrlList, wnd.goSkillInfo);
            }
            else
            {
                GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goSkillInfo);
                DelSLGGraphicRaycaster();
            }
        }

        public void RefreshDetailView(EquipmentInfo _selectEquipInfo)
        {
            if (wndItem != null)
            {
                wndItem.SetItemData(_selectEquipInfo, true, false, true);
            }

            // Star i lights when level is above i; e.g. level 2 lights stars 0 and 1.
            for (int i = 0; i < wnd.goStars.Count; i++)
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goStars[i], (_selectEquipInfo.level > i));
            }

            // The wearer label shows only when ownerCardId is positive, using the localized name
            // of that actor.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtWearOn, _selectEquipInfo.ownerCardId > 0);
            if (_selectEquipInfo.ownerCardId > 0)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtWearOn, string.Format(SLGLanguageSqlite.instance.GetLanguage("EquipWearOn"), SLGLanguageSqlite.instance.GetLanguage(SLGGame.RefData.ActorTable.ActorsByKey(_selectEquipInfo.ownerCardId).Name)));
            }

            int _AttrCount = wnd.monoAttrList.Count;
            for (int i = 0; i < _selectEquipInfo.equipInfoRef.BaseValueLength; i++)
            {
                // Value at this level is the base plus the per-level gain times the level; e.g.
                // base 100, gain 20 and level 3 give 160.
                float _nCacheAttrValue = _selectEquipInfo.equipInfoRef.BaseValue(i).Value.Value + _selectEquipInfo.equipInfoRef.UpValue(i).Value.Value * _selectEquipInfo.level;
                _m_lItemAttrList[i].SetRuneAttr(_selectEquipInfo.equipInfoRef.BaseValue(i).Value.Type, _nCacheAttrValue);
                _m_lItemAttrList[i].showWnd();
            }

            // Hides the slots beyond the item's base values.
            for (int i = _selectEquipInfo.equipInfoRef.BaseValueLength; i < _AttrCount; i++)
            {
                _m_lItemAttrList[i].hideWnd();
            }


            int _AttrPerCount = wnd.monoAttrPerLevelList.Count;
            int _EquipAttrPerCount = _selectEquipInfo.equipInfoRef.UpValueLength;
            for (int i = 0; i < _EquipAttrPerCount; i++)
            {
                // Per-level gains are shown as text with a leading "+".
                _m_lItemPerAttrList[i].SetRuneAttr(_selectEquipInfo.equipInfoRef.UpValue(i).Value.Type, "+" + _selectEquipInfo.equipInfoRef.UpValue(i).Value.Value);
                _m_lItemPerAttrList[i].showWnd();
            }

            int _SkillBonus = 0;
            // 组装技能升级属性
            if (_selectEquipInfo.itemRef.ItemType == SLGGame.RefData.EnumItemType.Artifact && _selectEquipInfo.equipInfoRef.SkillID(_selectEquipInfo.level) > 0 && _selectEquipInfo.level < (_selectEquipInfo.equipInfoRef.SkillIDLength - 1/*再多转一次升级已经无效*/))
            {
                // This row is added only for an artifact whose SkillID at its level is positive
                // and whose level is below SkillIDLength - 1; e.g. with 5 skill ids, levels 0 to 3
                // get the row and level 4 does not. It uses the slot right after the up values.
                _m_lItemPerAttrList[_EquipAttrPerCount].SetDesc(SLGLanguageSqlite.instance.GetLanguage("EquipSkillLevel"), "+1");
                _m_lItemPerAttrList[_EquipAttrPerCount].showWnd();
                _SkillBonus += 1;
            }

            // Hides the slots from the first unused one; e.g. with 2 up values plus the skill row,
            // slots 3 onward hide.
            for (int i = _EquipAttrPerCount + _SkillBonus; i < _AttrPerCount; i++)
            {
                _m_lItemPerAttrList[i].hideWnd();
            }

            // Unlike the forge select window, the skill text here uses the item's current level.
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtUpgradeSkillInfo, Singleton<ItemMgr>.instance.GetEquipSkillDesc(_selectEquipInfo.equipInfoRef, _selectEquipInfo.level));
        }
        #endregion
    }
}
