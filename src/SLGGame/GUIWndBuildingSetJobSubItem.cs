/*
 * Drives one row of the building job-assignment list: each row shows one entry of the appointment
 * table, with its name, level, attribute bonuses, lock state and the hero assigned to that slot.
 * _onWndInitDone builds child wrappers for the hero icon, the attribute list and the tips list.
 * RefreshItem fills the table-driven text once per init cycle and then always calls RefreshIcon,
 * which reads the slot state from BuildingSetJobMgr. The click handlers write setJobIndex on that
 * manager before opening the hero picker or removing the assigned hero. _onReset and _onDiscard
 * undo the init work.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using FixedPoint;
namespace SLGGame
{
    // 策划表
    using CastleAppointDocTable = RefData.CastleAppointDocTable;

    // 建筑任职的子节点Wnd类
    public class GUIWndBuildingSetJobSubItem : _ATALBasicUISubWnd<GUIMonoBuildingSetJobSubItem>
    {
        // icon
        private GUIWndHeroIconItem _m_wHeroIcon;
        // 属性
        private List<GUIWndAttribute> _m_wAttrList;
        // 属性提示
        private List<GUIWndAttribute> _m_wAttrListTips;
        // 是否已经初始化过了
        private bool _m_vInit;
        // 当前的下标
        private int _m_vIndex;
        public GUIWndBuildingSetJobSubItem(GUIMonoBuildingSetJobSubItem _wnd) : base(_wnd)
        {
        }
        /// <summary>
        /// Child wrappers are built only for parts the prefab actually has. Both attribute lists
        /// are always non-null after this, even if empty, so later loops only guard against
        /// discard.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.heroSelect)
            {
                _m_wHeroIcon = new GUIWndHeroIconItem(wnd.heroSelect);
            }

            _m_wAttrList = new List<GUIWndAttribute>();
            if (wnd.attributeList != null)
            {
                for (var i = 0; i < wnd.attributeList.Count; i++)
                {
                    _m_wAttrList.Add(new GUIWndAttribute(wnd.attributeList[i]));
                }
            }

            _m_wAttrListTips = new List<GUIWndAttribute>();
            if (wnd.attributeListTips != null)
            {
                for (var i = 0; i < wnd.attributeListTips.Count; i++)
                {
                    _m_wAttrListTips.Add(new GUIWndAttribute(wnd.attributeListTips[i]));
                }
            }
            // Clearing the flag makes the next RefreshItem fill the texts and attributes again.
            _m_vInit = false;

            // The select button and the tips button are bound without a null check. The drag item
            // is optional and doubles as a click target for unassigning.
            ALUGUICommon.combineBtnClick(wnd.btnSelect, OnClickSelcet);
            ALUGUICommon.combineBtnClick(wnd.btnAttrTips, OnClickAttrTips);
            if (null != wnd.dragItem)
            {
                ALUGUICommon.combineBtnClick(wnd.dragItem.gameObject, OnClickHero);
            }
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Resets the child widgets and clears _m_vInit, so a pooled row picks up its table entry
        /// again on its next RefreshItem.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_wHeroIcon != null)
            {
                _m_wHeroIcon.resetWnd();
            }
            if (_m_wAttrList != null)
            {
                for (var i = 0; i < _m_wAttrList.Count; i++)
                {
                    _m_wAttrList[i].resetWnd();
                }
            }
            if (_m_wAttrListTips != null)
            {
                for (var i = 0; i < _m_wAttrListTips.Count; i++)
                {
                    _m_wAttrListTips[i].resetWnd();
                }
            }
            _m_vInit = false;
        }

        /// <summary>
        /// Discards every child wrapper and drops the references. After this the row must not be
        /// refreshed, because RefreshIcon only guards _m_wHeroIcon and skips null lists.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_wHeroIcon != null)
            {
                _m_wHeroIcon.discard();
                _m_wHeroIcon = null;
            }
            if (_m_wAttrList != null)
            {
                for (var i = 0; i < _m_wAttrList.Count; i++)
                {
                    _m_wAttrList[i].discard();
                }
                _m_wAttrList.Clear();
                _m_wAttrList = null;
            }
            if (_m_wAttrListTips != null)
            {
                for (var i = 0; i < _m_wAttrListTips.Count; i++)
                {
                    _m_wAttrListTips[i].discard();
                }
                _m_wAttrListTips.Clear();
                _m_wAttrListTips = null;
            }
            _m_vInit = false;
        }

        // 点击选择武将
        private void OnClickSelcet(GameObject _go)
        {
            // A slot value of -1 means no hero is assigned; any other value is the assigned hero
            // id.
            var tHeroId = BuildingSetJobMgr.instance.GetSetJob(_m_vIndex);
            // The slot index is stored on the shared manager before branching, so the hero picker
            // opened below, or the removal, knows which slot it targets.
            BuildingSetJobMgr.instance.setJobIndex = _m_vIndex;
            if (tHeroId == -1)
            {
                // An empty slot opens hero selection on the parent job window; an occupied slot is
                // cleared instead, so this button toggles between assign and unassign.
                SLGBasicUIWnd<GUIWndBuildingSetJob, GUIMonoBuildingSetJob>.instance.OpenSelectHero();
            }
            else
            {
                int targetHeroId = BuildingSetJobMgr.instance.GetSetJob(_m_vIndex);
                BuildingSetJobMgr.instance.ActorCastleJobRemove(targetHeroId, _m_vIndex);
            }
        }
        private void OnClickHero(GameObject _go)
        {
            // A click that arrives while the drag item reports it is dragging is ignored, so
            // dragging a hero away does not also unassign it here.
            if (wnd.dragItem != null && wnd.dragItem.draging)
            {
                return;
            }
            var tHeroId = BuildingSetJobMgr.instance.GetSetJob(_m_vIndex);
            BuildingSetJobMgr.instance.setJobIndex = _m_vIndex;
            // Unlike the select button, clicking the hero only ever removes; an empty slot does
            // nothing beyond recording setJobIndex.
            if (tHeroId != -1)
            {
                int targetHeroId = BuildingSetJobMgr.instance.GetSetJob(_m_vIndex);
                BuildingSetJobMgr.instance.ActorCastleJobRemove(targetHeroId, _m_vIndex);
            }
        }
        private void OnClickAttrTips(GameObject _go)
        {
            if (null == wnd.goAttrTips)
            {
                return;
            }
            // Toggles the tips panel. Showing it registers the raycaster setup with the tips
            // button in the list; hiding removes it again.
            if (wnd.goAttrTips.activeSelf)
            {
                ALUGUICommon.setGameObjDisable(wnd.goAttrTips);
                DelSLGGraphicRaycaster();
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.goAttrTips);
                var slg = new List<GameObject>();
                slg.Add(wnd.btnAttrTips);
                SetSLGGraphicRaycaster(slg, wnd.goAttrTips);
            }
        }
        public void RefreshItem(int _index)
        {
            // An index past the end of the appointment table leaves the row untouched, including
            // its icon state.
            if (_index >= CastleAppointDocTable.Count)
            {
                return;
            }
            // Name, level and attributes come from static table data, so they are written only on
            // the first call after init or reset. The stored index also stays from that first call
            // until _onReset clears the flag.
            if (!_m_vInit)
            {
                _m_vInit = true;
                _m_vIndex = _index;
                wnd.setjobIndex = _m_vIndex;
                var tHandle_doc = CastleAppointDocTable.CastleAppointDocs(_index);

                //名称等级
                ALUGUICommon.setLabelTxt(wnd.txtLv, SLGLanguageSqlite.instance.getLanguage("Level", tHandle_doc.Level));
                ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.getLanguage(tHandle_doc.Name));

                // 属性赋值
                if (_m_wAttrList != null)
                {
                    // Fills as many widgets as both the table entry and the list allow. With 2
                    // attributes and 4 widgets, widgets 0 and 1 are shown and 2 and 3 are hidden
                    // by the next loop.
                    for (var i = 0; i < tHandle_doc.AttributeLength && i < _m_wAttrList.Count; i++)
                    {
                        var tAttrVal = tHandle_doc.Attribute(i).Value.Value.ToString();
                        // Only the first attribute is displayed as a percentage of a hundredths
                        // value. For example, 250 becomes 250 / 100f = 2.5 and is shown as "2.5%";
                        // the others are shown as raw integers.
                        if (i == 0)
                        {
                            tAttrVal = StringUtil.StringBuild(
                                tHandle_doc.Attribute(i).Value.Value / 100f + "",
                                "%");
                        }
                        _m_wAttrList[i].SetRuneAttr(tHandle_doc.Attribute(i).Value.Type, tAttrVal);
                        _m_wAttrList[i].showWnd();
                    }
                    for (var i = tHandle_doc.AttributeLength; i < _m_wAttrList.Count; i++)
                    {
                        _m_wAttrList[i].hideWnd();
                    }
                }

                if (_m_wAttrListTips != null)
                {
                    // The tips list repeats the same fill, percentage and hide rules for its own
                    // widgets.
                    for (var i = 0; i < tHandle_doc.AttributeLength && i < _m_wAttrListTips.Count; i++)
                    {
                        var tAttrVal = tHandle_doc.Attribute(i).Value.Value.ToString();
                        if (i == 0)
                        {
                            tAttrVal = StringUtil.StringBuild(
                                tHandle_doc.Attribute(i).Value.Value / 100f + "",
                                "%");
                        }
                        _m_wAttrListTips[i].SetRuneAttr(tHandle_doc.Attribute(i).Value.Type, tAttrVal);
                        _m_wAttrListTips[i].showWnd();
                    }
                    for (var i = tHandle_doc.AttributeLength; i < _m_wAttrListTips.Count; i++)
                    {
                        _m_wAttrListTips[i].hideWnd();
                    }
                }
            }
            // Slot state changes over time, so the icon part runs on every call, even when the
            // texts are already set.
            RefreshIcon(_index);
        }
        public void RefreshIcon(int _index)
        {
            var tHandle_doc = CastleAppointDocTable.CastleAppointDocs(_index);
            // tNoEnough is true when the castle level required by this table entry is not yet
            // reached.
            var tNoEnough = !CharacterMgr.instance.CheckConsumeCastleLevel(tHandle_doc.CastleLevel, false);
            var tSetHero = BuildingSetJobMgr.instance.GetSetJob(_index);
            // A locked slot shows only the lock: no add marker, no red dot, and the select button
            // is disabled.
            ALUGUICommon.setGameObjEnable(wnd.goLock, tNoEnough);
            ALUGUICommon.setGameObjEnable(wnd.goAdd, !tNoEnough && tSetHero == -1);
            // The red dot needs an unlocked, empty slot plus ExistJobConfig() on the manager. An
            // unlocked empty slot without it shows only the add marker.
            ALUGUICommon.setGameObjEnable(wnd.goRedIcon, !tNoEnough && tSetHero == -1 && BuildingSetJobMgr.instance.ExistJobConfig());
            ALUGUICommon.setButtonEnable(wnd.btnSelect, !tNoEnough);
            if (_m_wHeroIcon != null)
            {
                // For an assigned hero id, its data is looked up and the icon shown. The icon
                // GameObject is also enabled explicitly alongside showWnd.
                if (tSetHero != -1)
                {
                    var dataHero = HeroModule.BizHero.GetDataHero(tSetHero);
                    _m_wHeroIcon.SetItemInfo(dataHero);
                    _m_wHeroIcon.showWnd();
                    ALUGUICommon.setGameObjEnable(_m_wHeroIcon.wnd.gameObject, true);
                }
                else
                {
                    _m_wHeroIcon.hideWnd();
                }
            }
            if (null != wnd.dragItem)
            {
                // The drag item receives the current hero id, possibly -1, and the slot index, so
                // drags start from the right slot.
                wnd.dragItem.InitInfo(tSetHero, _index);
            }
        }
    }
}
