/*
 * Queues analytics events and sends them one per frame as multipart form posts to a configured
 * URL, retrying a failed one once. On construction the singleton registers with the frame task
 * manager; each deal call posts the head of the queue and registers again for the next frame. Each
 * EventData builds its form through the singleton's makeData, which joins per-event fields with
 * device fields gathered once at construction. A failed send, or a reply whose state is not 1000,
 * puts the same EventData back at the tail of the queue until its attempts run out.
 */
namespace SLGGame
{
    using GarvaFen;
    using DG.Tweening;
    using Facebook.Unity;
    using LitJson;
    using PD.SDK;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using UnityEngine.Networking;

    public class PostEventInApp : LANRARIASingleton<PostEventInApp>, _IALBaseMonoTask
    {
        /// <summary>
        /// FIFO queue drained by deal at one entry per call; retried events are appended to its
        /// end.
        /// </summary>
        private List<EventData> eventDataList = new List<EventData>();
        /// <summary>
        /// Cache for the dotted version string. Once built it is never empty because of the dots,
        /// so it is computed only once.
        /// </summary>
        private string _m_client_verion;
        /// <summary>
        /// Device fields built once by InitInfo and appended to every event's form.
        /// </summary>
        private List<IMultipartFormSection> _m_common_data = new List<IMultipartFormSection>();

        public PostEventInApp()
        {
            this.InitInfo();
            // Starts the per-frame loop, which then keeps itself alive because deal registers
            // again on each call.
            ALMonoTaskMgr.instance.addNextFrameTask(this);
        }

        private string getClientVersion()
        {
            if (string.IsNullOrEmpty(this._m_client_verion))
            {
                // Joins the four version parts with dots, so 1, 2, 3 and 45 give 1.2.3.45.
                this._m_client_verion = $"{ALSOGlobalSetting.Instance.ClientVersionInfo.majorVersion}.{ALSOGlobalSetting.Instance.ClientVersionInfo.minorVersion}.{ALSOGlobalSetting.Instance.ClientVersionInfo.revisionVersion}.{ALSOGlobalSetting.Instance.ClientVersionInfo.buildVersion}";
            }
            return this._m_client_verion;
        }

        private void InitInfo()
        {
            if (this._m_common_data == null)
            {
                this._m_common_data = new List<IMultipartFormSection>();
            }
            // An empty lookup becomes the literal text null, so the field is still sent.
            string macAddress = LoginUtils.GetMacAddress();
            if (string.IsNullOrEmpty(macAddress))
            {
                macAddress = "null";
            }
            this._m_common_data.Add(new MultipartFormDataSection("mac", macAddress));
            string ip = LoginUtils.GetIP();
            if (string.IsNullOrEmpty(ip))
            {
                ip = "null";
            }
            this._m_common_data.Add(new MultipartFormDataSection("ip", ip));
            // UDID, OS, model and version are added as returned, with no null substitution.
            this._m_common_data.Add(new MultipartFormDataSection("udid", LoginUtils.GetUDID()));
            this._m_common_data.Add(new MultipartFormDataSection("os", LoginUtils.GetAndroidVersion()));
            this._m_common_data.Add(new MultipartFormDataSection("dev", LoginUtils.GetDeviceModel()));
            this._m_common_data.Add(new MultipartFormDataSection("runM", SystemInfo.systemMemorySize.ToString()));
            this._m_common_data.Add(new MultipartFormDataSection("loginTag", this.getClientVersion()));
            string sceenResolution = SDKUtils.GetSceenResolution();
            if (string.IsNullOrEmpty(sceenResolution))
            {
                sceenResolution = "null";
            }
            this._m_common_data.Add(new MultipartFormDataSection("devRes", sceenResolution));
            this._m_common_data.Add(new MultipartFormDataSection("cpuNum", SystemInfo.processorCount.ToString()));
            this._m_common_data.Add(new MultipartFormDataSection("cpuMaxF", SystemInfo.processorFrequency.ToString()));
        }

        /// <summary>
        /// Builds a fresh list on each call: event-specific fields first, each empty value replaced
        /// by null, then the shared device sections. The section objects from _m_common_data are
        /// reused across requests.
        /// </summary>
        public List<IMultipartFormSection> makeData(string _uid, int _eventIndex, string _extraInfo)
        {
            List<IMultipartFormSection> list = new List<IMultipartFormSection>();
            string serverID = LANRARIASingleton<WCGPHPConfigMgr>.instance.getServerID();
            if (string.IsNullOrEmpty(serverID))
            {
                serverID = "null";
            }
            list.Add(new MultipartFormDataSection("serverID", serverID));
            if (string.IsNullOrEmpty(_uid))
            {
                _uid = "null";
            }
            list.Add(new MultipartFormDataSection("uid", _uid));
            list.Add(new MultipartFormDataSection("eid", _eventIndex.ToString()));
            string strData = Singleton<AppsFlyerMgr>.instance.GetAFStatus();
            if (string.IsNullOrEmpty(strData))
            {
                strData = "null";
            }
            list.Add(new MultipartFormDataSection("email", strData));
            if (string.IsNullOrEmpty(_extraInfo))
            {
                _extraInfo = "null";
            }
            list.Add(new MultipartFormDataSection("info", _extraInfo));
            list.Add(new MultipartFormDataSection("langType", ((int)Singleton<SettingMgr>.instance.Language).ToString()));
            // Sends only the local time of day in the current culture's short format, with no
            // date.
            list.Add(new MultipartFormDataSection("opTime", DateTime.Now.ToShortTimeString()));
            list.Add(new MultipartFormDataSection("platform", LANRARIASingleton<WCGPHPConfigMgr>.instance.getPlatformId().ToString()));
            string strData2 = Singleton<AppsFlyerMgr>.instance.GetAppsflyerId();
            if (string.IsNullOrEmpty(strData2))
            {
                strData2 = "null";
            }
            list.Add(new MultipartFormDataSection("mark2", strData2));
            list.AddRange(this._m_common_data);
            return list;
        }

        /// <summary>
        /// While the SDK reports no login, the event is dropped rather than queued. Retries skip
        /// this check because they come back through the EventData overload.
        /// </summary>
        public void PostEvent(string _uid, int _eventIndex, string _extrainfo = "")
        {
            if (LANRARIASingleton<WCGSDKDataMgr>.instance.isSDKLogin())
            {
                EventData _data = new EventData(_uid, _eventIndex, _extrainfo);
                this.PostEvent(_data);
            }
        }

        public void PostEvent(EventData _data)
        {
            if (_data != null)
            {
                this.eventDataList.Add(_data);
            }
        }

        public void deal()
        {
            // Post only starts an async send and returns, so the entry is removed at once; with
            // one removal per call the queue drains at one event per frame.
            if (this.eventDataList.Count > 0)
            {
                EventData data = this.eventDataList[0];
                if (data != null)
                {
                    data.Post();
                }
                this.eventDataList.RemoveAt(0);
            }
            ALMonoTaskMgr.instance.addNextFrameTask(this);
        }

        public class EventData
        {
            private string uid;
            private int eventIndex;
            private string extrainfo;
            /// <summary>
            /// Attempts left. Starting at 2, a failing event is sent at most twice: the first
            /// failure leaves 1 and re-queues it, the second leaves 0 and logs.
            /// </summary>
            private int tryCount = 2;

            public EventData(string _uid, int _eventIndex, string _extrainfo = "")
            {
                this.tryCount = 2;
                this.uid = _uid;
                this.eventIndex = _eventIndex;
                this.extrainfo = _extrainfo;
            }

            public void Post()
            {
                string phpADUrl = LANRARIASingleton<WCGPHPConfigMgr>.instance.getPHPADUrl();
                // With no URL the event is logged and dropped. No request means no callback, so it
                // is never retried.
                if (string.IsNullOrEmpty(phpADUrl))
                {
                    Debug.LogError("埋点地址为null!");
                }
                else
                {
                    List<IMultipartFormSection> data = LANRARIASingleton<PostEventInApp>.instance.makeData(this.uid, this.eventIndex, this.extrainfo);
                    UnityWebRequest www = UnityWebRequest.Post(phpADUrl, data);
                    // Lets the Dispose at the end of the callback also free the downloaded reply.
                    www.disposeDownloadHandlerOnDispose = true;
                    www.SendWebRequest().completed += new Action<AsyncOperation>(this.PostEventCallback);
                }
            }

            private void PostEventCallback(AsyncOperation _asyncOp)
            {
                // Decremented on every completion, success included, before the outcome is
                // checked.
                this.tryCount--;
                UnityWebRequest webRequest = (_asyncOp as UnityWebRequestAsyncOperation).webRequest;
                if (webRequest.isNetworkError || webRequest.isHttpError)
                {
                    UnityEngine.Debug.LogErrorFormat("埋点错误 {0} url:{1}", new object[] { webRequest.error, webRequest.url });
                    if (this.tryCount > 0)
                    {
                        LANRARIASingleton<PostEventInApp>.instance.PostEvent(this);
                    }
                    else
                    {
                        Debug.LogErrorFormat("埋点错误(已经重试3次) {0} url:{1}", new object[] { webRequest.error, webRequest.url });
                    }
                }
                else
                {
                    // A reply with HTTP success still counts as failed unless its JSON state is
                    // 1000; its message is logged only after the last attempt.
                    PostEventCallbackData data = JsonMapper.ToObject<PostEventCallbackData>(webRequest.downloadHandler.text);
                    if (data.state != 1000)
                    {
                        if (this.tryCount > 0)
                        {
                            LANRARIASingleton<PostEventInApp>.instance.PostEvent(this);
                        }
                        else
                        {
                            Debug.LogErrorFormat("埋点失败 {0}", new object[] { data.msg });
                        }
                    }
                }
                webRequest.Dispose();
            }
        }
    }
}
