/*
 * Tracks daily counters in a dictionary keyed by the int value of DailyRefreshValueType. Both the
 * full-list response and single-record notices pass through RefreshDailyValue, which stores the
 * new count and broadcasts only when it differs from the old one.
 */
using System.Collections.Generic;
using UnityEngine;
using GC2GS.p007_OtherOp;
using GC2GS.p100_NoticeOp;
using GS2C.p007_OtherOp;

namespace SLGGame {

    public class DailyRefreshMgr : Singleton<DailyRefreshMgr>
    {
        private Dictionary<int, int> dailyRefreshValueTable = new Dictionary<int, int>();

        /// <summary>
        /// A counter that has never been received reads as 0, because TryGetValue leaves the out
        /// value at its default.
        /// </summary>
        public int GetDailyRefreshValue(DailyRefreshValueType _valuleType)
        {
            int value = 0;
            dailyRefreshValueTable.TryGetValue((int)_valuleType, out value);
            return value;
        }

        /// <summary>
        /// Since a missing counter reads as 0, a first record carrying 0 is stored without any
        /// broadcast. A first record carrying 5 is stored and broadcast.
        /// </summary>
        private void RefreshDailyValue(int _index, int _value)
        {
            DailyRefreshValueType vType = (DailyRefreshValueType)_index;
            int valueOld = GetDailyRefreshValue(vType);
            dailyRefreshValueTable[(int)vType] = _value;

            if (valueOld != _value)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_DAILY_REFRESH_VALUE_CHANGED, new SlgMsgDailyRefresh(vType, _value));
            }
        }

        /// <summary>
        /// 发送获取数据
        /// </summary>
        public void Send_GCWriter_007_003_DailyReocrdList()
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_007_003_DailyReocrdList.make_007_003_DailyReocrdList());
        }
        /// <summary>
        /// 接收请求返回
        /// </summary>
        /// <param name="_msg"></param>
        public void Reve_007_003_DailyReocrdListRes(GC2GS_007_003_DailyReocrdListRes _msg)
        {
            // Each record in the list is applied one at a time. Counters that are absent from the
            // list keep their previous values and are not cleared.
            int count = _msg.getRecordList().Count;
            for (int i = 0; i < count; i++)
            {
                RefreshDailyValue(_msg.getRecordList()[i].getCounterType(), _msg.getRecordList()[i].getCount());
            }
        }

        /// <summary>
        /// 接收数据通知
        /// </summary>
        /// <param name="_msg"></param>
        public void Reve_100_024_DailyRecordNoticeRes(GC2GS_100_024_DailyRecordNoticeRes _msg)
        {
            RefreshDailyValue(_msg.getRecord().getCounterType(), _msg.getRecord().getCount());
        }

    }

}
