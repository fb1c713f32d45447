/*
 * Keeps back-button triggers as a stack, so a back action reaches only the most recently added
 * trigger still in the list. Removing a trigger makes the one before it active again.
 */
using System.Collections.Generic;

namespace SLGGame {
    public partial class RollBackButtonMgr : Singleton<RollBackButtonMgr> {
        // Back buttons in the order they were registered; the last one is the active one.
        private List<RollBackButtonTrigger> _m_lRollBackBtn;
        public RollBackButtonMgr() : base() {
            this._m_lRollBackBtn = new List<RollBackButtonTrigger>();
        }

        /// <summary>
        /// Null when nothing is registered, which DoRollBack treats as nothing to do.
        /// </summary>
        private RollBackButtonTrigger _lastRollBackBtn {
            get {
                return _m_lRollBackBtn.Count > 0 ? _m_lRollBackBtn[_m_lRollBackBtn.Count - 1] : null;
            }
        }

        public void Clear() {
            _m_lRollBackBtn.Clear();
        }

        public void AddBtn(RollBackButtonTrigger _rollBackBtn) {
            // A trigger already in the list keeps its old place, so adding it again does not make
            // it the active one.
            if (_m_lRollBackBtn.Contains(_rollBackBtn)) {
                return;
            }
            _m_lRollBackBtn.Add(_rollBackBtn);
        }

        public void RemoveBtn(RollBackButtonTrigger _rollBackBtn) {
            if (_m_lRollBackBtn.Contains(_rollBackBtn)) {
                _m_lRollBackBtn.Remove(_rollBackBtn);
            }
        }

        public void DoRollBack() {
            RollBackButtonTrigger _tmplastRollBack = _lastRollBackBtn;
            if (null == _tmplastRollBack) {
                return;
            }
            _tmplastRollBack.DoRollBack();
        }
    }
}
