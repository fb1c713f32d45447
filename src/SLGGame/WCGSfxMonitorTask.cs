/*
 * Task that, when deal runs, returns a wrapped effect to its pool via forceDiscard and then calls
 * an optional callback once.
 */
namespace SLGGame
{
    using GarvaFen;
    using System;
    using XLua;

    [Hotfix]
    public class WCGSfxMonitorTask : _IALBaseMonoTask
    {
        private ManekiObj _m_sfxObj;
        private Action callBack;

        public WCGSfxMonitorTask(ManekiObj _sfxObj, Action _callBack = null)
        {
            this._m_sfxObj = _sfxObj;
            this.callBack = _callBack;
        }

        public void deal()
        {
            if (this._m_sfxObj != null)
            {
                this._m_sfxObj.forceDiscard();
                if (this.callBack != null)
                {
                    this.callBack();
                }
                // Clearing the callback means a repeated deal call discards again but does not
                // invoke the callback a second time.
                this.callBack = null;
            }
        }
    }
}
