using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Actions that wait for a given message from the game server: each runs once, on the main
    /// thread, right after the next such message has been dealt with.
    /// </summary>
    public partial class WCGGSClientListener
    {
        private readonly List<KeyValuePair<GC2GS_CMsgType, Action>> _m_lActAfterRecv = new List<KeyValuePair<GC2GS_CMsgType, Action>>();

        /// <summary>
        /// Runs _act after the next _msgType message has been received and dealt with.
        /// </summary>
        public void DoActAfterRecv(Action _act, GC2GS_CMsgType _msgType)
        {
            if (_act == null)
            {
                return;
            }
            _m_lActAfterRecv.Add(new KeyValuePair<GC2GS_CMsgType, Action>(_msgType, _act));
        }

        /// <summary>
        /// Runs, in the order they were asked for, the actions waiting for this package's message
        /// (main order byte, sub order byte, body).
        /// </summary>
        private void _dealActAfterRecv(byte[] _msg)
        {
            if (_m_lActAfterRecv.Count == 0 || _msg == null || _msg.Length < 2)
            {
                return;
            }
            GC2GS_CMsgType msgType = (GC2GS_CMsgType)((_msg[0] << 8) | _msg[1]);
            List<Action> acts = null;
            for (int i = 0; i < _m_lActAfterRecv.Count; )
            {
                if (_m_lActAfterRecv[i].Key == msgType)
                {
                    if (acts == null)
                    {
                        acts = new List<Action>();
                    }
                    acts.Add(_m_lActAfterRecv[i].Value);
                    _m_lActAfterRecv.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
            if (acts == null)
            {
                return;
            }
            foreach (Action act in acts)
            {
                try
                {
                    act();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }
}
