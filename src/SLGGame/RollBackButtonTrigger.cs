/*
 * Registers this component with the RollBackButtonMgr singleton while it is enabled, and on
 * request fires DoClickAction on an ALUGUIEventTriggerListener on the same GameObject.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class RollBackButtonTrigger : MonoBehaviour
    {
        private ALUGUIEventTriggerListener _m_btnUIEventTriggerListener;
        private void OnEnable()
        {
            Singleton<RollBackButtonMgr>.instance.AddBtn(this);
        }
        private void OnDisable()
        {
            Singleton<RollBackButtonMgr>.instance.RemoveBtn(this);
        }
        public void DoRollBack()
        {
            if (!Enable)
                return;
            // The lookup runs only while the cache is empty, and Unity's null check also treats a
            // destroyed component as missing.
            if (!_m_btnUIEventTriggerListener)
                _m_btnUIEventTriggerListener = gameObject.GetComponent<ALUGUIEventTriggerListener>();
            if (!_m_btnUIEventTriggerListener)
                return;
            _m_btnUIEventTriggerListener.DoClickAction();
        }
    }
}
