using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// One asset bundle being loaded and the callers waiting for it. The delegates get the result
    /// when the load ends; the late delegates get a failure a frame later
    /// (ALLoadingAssetInfoLateFailDelegateTask), or the bundle after the delegates.
    /// </summary>
    public class ALLoadingAssetInfo
    {
        private string _m_sAssetPath;
        private int _m_iRetryCount;
        private List<_assetDownloadedDelegate> _m_lDelegateList;
        private List<_assetDownloadedDelegate> _m_lLateDelegateList;

        public ALLoadingAssetInfo(string _assetPath)
        {
            _m_sAssetPath = _assetPath;
            _m_iRetryCount = 0;
            _m_lDelegateList = new List<_assetDownloadedDelegate>();
            _m_lLateDelegateList = new List<_assetDownloadedDelegate>();
        }

        public string assetPath { get { return _m_sAssetPath; } }
        /// <summary> failed tries so far </summary>
        public int retryCount { get { return _m_iRetryCount; } set { _m_iRetryCount = value; } }

        public void addDelegate(_assetDownloadedDelegate _delegate, _assetDownloadedDelegate _lateDelegate)
        {
            if (null != _delegate)
                _m_lDelegateList.Add(_delegate);
            if (null != _lateDelegate)
                _m_lLateDelegateList.Add(_lateDelegate);
        }

        /// <summary>
        /// Hands the bundle to every waiting caller, one reference each.
        /// </summary>
        public void callSucDelegate(ALAssetBundleObj _assetObj)
        {
            List<_assetDownloadedDelegate> list = new List<_assetDownloadedDelegate>(_m_lDelegateList);
            list.AddRange(_m_lLateDelegateList);
            _m_lDelegateList.Clear();
            _m_lLateDelegateList.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                _assetObj.addRef();
                list[i](true, _assetObj);
            }
        }

        /// <summary>
        /// Tells the delegates now and the late delegates in a later frame.
        /// </summary>
        public void callFailDelegate()
        {
            List<_assetDownloadedDelegate> list = new List<_assetDownloadedDelegate>(_m_lDelegateList);
            _m_lDelegateList.Clear();
            for (int i = 0; i < list.Count; i++)
                list[i](false, null);

            if (_m_lLateDelegateList.Count > 0)
                ALMonoTaskMgr.instance.addNextFrameTask(new ALLoadingAssetInfoLateFailDelegateTask(this));
        }

        public void callLateFailDelegate()
        {
            List<_assetDownloadedDelegate> list = new List<_assetDownloadedDelegate>(_m_lLateDelegateList);
            _m_lLateDelegateList.Clear();
            for (int i = 0; i < list.Count; i++)
                list[i](false, null);
        }
    }
}
