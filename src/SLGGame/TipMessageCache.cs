/*
 * Pools tip message text widgets for a tip message window. Each item is a copy of the template
 * component, wrapped in a GUIWndTipMessageTxtInfo and parented under the window's parentGo. The
 * overrides give the base cache controller its create, reset (hide) and discard steps. The
 * constructor registers the pool with SLGGameResModule so it can be discarded through
 * SLGResCacheInterface.
 */
using GarvaFen;
using UnityEngine;
using ExcelConfig;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class TipMessageCache : _AALUICacheController<GUIWndTipMessageTxtInfo, GUIMonoTipMessageTxtInfo>, SLGResCacheInterface
    {
        // The transform every pooled item is parented under.
        private Transform _m_tParentTrans;

        public TipMessageCache(GUIMonoTipMessage _wnd, int _minCount, int _maxCount) : base(_minCount, _maxCount)
        {
            // When the window or its parentGo is null, the parent stays null, and SetParent(null)
            // in _createItem leaves each copy at the scene root.
            if(null != _wnd && null != _wnd.parentGo)
            {
                _m_tParentTrans = _wnd.parentGo.transform;
            }
            SLGGameResModule.instance.AddResCache(this);
        }

        protected override GUIWndTipMessageTxtInfo _createItem(GUIMonoTipMessageTxtInfo _template)
        {
            if(null == _template)
            {
                return null;
            }

            GUIMonoTipMessageTxtInfo _state =GameObject.Instantiate<GUIMonoTipMessageTxtInfo>(_template);
            if(null == _state)
            {
                return null;
            }
            // SetParent keeps the world position by default, so local position and scale are reset
            // right after it.
            _state.transform.SetParent(_m_tParentTrans);
            _state.transform.localPosition = Vector3.zero;
            _state.transform.localScale = Vector3.one;
            GUIWndTipMessageTxtInfo _tempInfo = new GUIWndTipMessageTxtInfo(_state);
            if(null == _tempInfo)
            {
                ALCommon.releaseGameObj(_state);
                return null;
            }

            return _tempInfo;
        }

        protected override string _warningTxt
        {
            get { return "TipMessageCache"; }
        }

        protected override void _discardItem(GUIWndTipMessageTxtInfo _item)
        {
            if (null != _item)
            {
                _item.discard();
            }
        }

        protected override void _onInit(GUIMonoTipMessageTxtInfo _template)
        {
        }

        protected override void _resetItem(GUIWndTipMessageTxtInfo _item)
        {
            if(null != _item)
            {
                // Resetting only hides the window and changes nothing else on the item.
                _item.hideWnd();
            }
        }

        void SLGResCacheInterface.discard()
        {
            discard();
        }
    }
}
