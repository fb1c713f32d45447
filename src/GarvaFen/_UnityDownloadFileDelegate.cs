/*
 * Abstract base for receivers of a finished download, which arrives through _onWWWLoaded. It
 * reports back to one IDownloadDealer registered with _setDownloadDealer. setDealDone, setDealFail
 * and DecompressError pass the result on to that dealer. Each does nothing if no dealer is set,
 * and only setDealDone logs that case.
 */
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// Unity download dealer shared
    /// </summary>
    public abstract class _UnityDownloadFileDelegate
    {
        /// <summary>
        /// Null until _setDownloadDealer runs.
        /// </summary>
        private IDownloadDealer _m_wdUnityDownloadFileDealer;

        public _UnityDownloadFileDelegate()
        {
            _m_wdUnityDownloadFileDealer = null;
        }

        protected abstract internal void _onWWWLoaded(string _localFilePath, string _error);

        public virtual void setDealDone()
        {
            if (_m_wdUnityDownloadFileDealer != null)
            {
                _m_wdUnityDownloadFileDealer.DelegateDone();
            }
            else
            {
                Debug.Log("<color=red> _m_wdUnityDownloadFileDealer = null</color>");
            }
        }

        public void setDealFail()
        {
            if( _m_wdUnityDownloadFileDealer != null)
            {
                // A failure also goes to the dealer as DelegateDone.
                _m_wdUnityDownloadFileDealer.DelegateDone();
            }
        }

        public void DecompressError()
        {
            if (_m_wdUnityDownloadFileDealer != null)
            {
                _m_wdUnityDownloadFileDealer.DecompressError();
            }
        }

        protected internal void _setDownloadDealer(IDownloadDealer _dealer)
        {
            if (_m_wdUnityDownloadFileDealer != null)
            {
                // A second registration is logged as an error, but it still replaces the earlier
                // dealer.
                Debug.LogError("Delegate Reg into different download dealer!");
            }
            _m_wdUnityDownloadFileDealer = _dealer;
        }
    }
}
