/*
 * Downloads text from a URL through a UnityWebRequest GET run as a coroutine by
 * ALCoroutineDealerMgr, and passes non-empty response text to a callback. InitDownload builds a
 * dealer and queues it; dealCoroutine sends the request, then hands network errors to _onLoadFail,
 * which re-queues the same instance while retries remain, and all other results to _onLoadSuc.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.Networking;

namespace GarvaFen
{
    public class ChatTranslateDownloadDealer : _IALCoroutineDealer
    {
        private Action<string> _m_vActionSuc;
        private UnityWebRequest _m_wDownloadingObj;
        private string _m_sRootURL;
        private int _m_iFailCount;
        protected ChatTranslateDownloadDealer(Action<string> _ActionSuc, string _rootURL)
        {
            _m_wDownloadingObj = null;
            _m_vActionSuc = _ActionSuc;
            _m_sRootURL = _rootURL;
            // Retries remaining; starting at 3, a URL that keeps failing is requested up to four
            // times in total before the final error log.
            _m_iFailCount = 3;
        }

        public static void InitDownload(Action<string> _ActionSuc, string _rootURL)
        {
            ALCoroutineDealerMgr.instance.addCoroutine(new ChatTranslateDownloadDealer(_ActionSuc, _rootURL));
        }

        public IEnumerator dealCoroutine()
        {
            _m_wDownloadingObj = UnityWebRequest.Get(_m_sRootURL);
            _m_wDownloadingObj.redirectLimit = 3;
            yield return _m_wDownloadingObj.SendWebRequest();
            if(_m_wDownloadingObj.isNetworkError)
            {
                Debug.LogError("Load Err: " + _m_wDownloadingObj.error);
                _onLoadFail();
            }
            else
            {
                _onLoadSuc(_m_wDownloadingObj.downloadHandler.text);
            }
            if (_m_wDownloadingObj != null)
            {
                _m_wDownloadingObj.Dispose();
            }
        }
        protected void _onLoadFail()
        {
            Debug.Log("Init  for: " + _m_sRootURL + " Fail!");
            if(_m_iFailCount > 0)
            {
                --_m_iFailCount;
                // The rerun creates a fresh request but keeps this callback and the decremented
                // count.
                ALCoroutineDealerMgr.instance.addCoroutine(this);
            }
            else
            {
                Debug.LogError("Init  for: " + _m_sRootURL + " Fail!");
            }
        }
        
        protected void _onLoadSuc(string _text)
        {
            // Null or empty text is logged and the callback is skipped, with no retry.
            if (string.IsNullOrEmpty(_text))
            {
                Debug.LogError("DownLoad  for: " + _m_sRootURL + " Fail!");
                return;
            }
            _m_vActionSuc?.Invoke(_text);
            
        }
    }
}
