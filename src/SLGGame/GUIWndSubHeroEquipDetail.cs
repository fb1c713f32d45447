/*
 * Shows the equipment resonance tiers of the hero currently selected in GUIWndHeroInfoNEW. Showing
 * the panel builds or refreshes one resonance row per EquipResTable entry and scrolls to the top.
 * It also subscribes to UPDATE_EQUIP_INFO, so equipment changes rerun SetData while the panel is
 * visible, and hiding unsubscribes. Row wrappers are kept in _m_lItemWndList and reused, with new
 * instances made only when the table has more rows than the cache. Closing hides the panel and
 * re-enables the hero preview object.
 */
using GarvaFen;
using static SLGGame.HeroModule;
using SLGGame.RefData;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 装备试穿
    /// </summary>
    public partial class GUIWndSubHeroEquipDetail : _ATALBasicUISubWnd<GUIMonoSubHeroEquipDetail>
    {
        #region constructor

        public GUIWndSubHeroEquipDetail(GUIMonoSubHeroEquipDetail _wnd) : base(_wnd) { }

        #endregion

        #region ui operate
        protected override void _onWndInitDone()
        {
            _m_lItemWndList = new List<GUIWndSubEquipResonance>();
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }
        protected override void _onShowWnd()
        {
            SetData();
            // 1 is the top of a vertical scroll rect, so each opening starts at the first tier.
            wnd.scrollRect.verticalNormalizedPosition = 1;

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, OnUpdateEquipInfo);
        }
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, OnUpdateEquipInfo);
      
        }
        protected override void _onReset() { }
        protected override void _onDiscard() { }
        #endregion

        #region method
        private void OnClickClose(GameObject _go)
        {
            this.hideWnd();
            ALUGUICommon.setGameObjEnable(GUIWndHeroInfoNEW.instance.WndHeroPreview.getGameObj(), true);
        }

        public void SetData()
        {
            int _heroid = GUIWndHeroInfoNEW.instance.CurHeroData.hero_id;
            HeroModule.DataHero _data = HeroModule.BizHero.GetDataHero(_heroid);

            GUIWndSubEquipResonance _wnd = null;
            // Table keys start at 1, so row i shows the record with key i + 1.
            for (int i = 0, count = EquipResTable.Count; i < count; i++)
            {
                if (i >= _m_lItemWndList.Count)
                {
                    _wnd = addItemWnd();
                    if (null == _wnd)
                    {
                        continue;
                    }
                    _m_lItemWndList.Add(_wnd);
                }

                _wnd = _m_lItemWndList[i];
                _wnd.SetContent(EquipResTable.EquipRessByKey(i + 1),GetSatisfyConditionsLevel(_data.EquipInfosDic));
                _wnd.showWnd();

                // minLevelTableID ends as the Id of the last row whose MinLv is at most the
                // satisfied level. With MinLv 0, 5 and 10 and a level of 7, it ends as the second
                // row's Id. If no row qualifies, it keeps its previous value.
                if (EquipResTable.EquipRessByKey(i + 1).MinLv <= GetSatisfyConditionsLevel(_data.EquipInfosDic))
                {
                    minLevelTableID = EquipResTable.EquipRessByKey(i + 1).Id;
                }
            }
        }

        /// <summary>
        /// Clones the row template under goEquipResParent and resets its local position and scale
        /// so the clone lays out like the template.
        /// </summary>
        private GUIWndSubEquipResonance addItemWnd()
        {
            GUIMonoSubEquipResonance _ui = GameObject.Instantiate(wnd.monoEquipResonance);

            GUIWndSubEquipResonance _wnd = new GUIWndSubEquipResonance(_ui);
            _wnd.wnd.transform.SetParent(wnd.goEquipResParent.transform);
            _wnd.wnd.transform.localPosition = Vector3.zero;
            _wnd.wnd.transform.localScale = Vector3.one;
            _wnd.showWnd();
            return _wnd;
        }

        /// <summary>
        /// Returns 0 unless exactly four equipment entries are present; otherwise it returns the
        /// lowest level among them. For example, levels 5, 3, 8 and 6 give 3.
        /// </summary>
        private int GetSatisfyConditionsLevel(Dictionary<long, EquipmentInfo> _infoDic)
        {
            if(_infoDic.Count != 4)
            {
                return 0;
            }

            int _level = int.MaxValue;
            foreach (KeyValuePair<long, EquipmentInfo> _kv in _infoDic)
            {
                if (_kv.Value.level < _level)
                {
                    _level = _kv.Value.level;
                }
            }

            return _level;
        }

        private void OnUpdateEquipInfo(object _objs)
        {
            SetData();
        }
        #endregion
    }
}
