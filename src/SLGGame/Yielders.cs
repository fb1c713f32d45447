using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Shared yield instructions for coroutines: one WaitForSeconds per distinct delay, made on first
    /// use and handed out again afterwards, so repeated waits do not allocate.
    /// </summary>
    public static class Yielders
    {
        static readonly Dictionary<float, WaitForSeconds> _waitForSeconds = new Dictionary<float, WaitForSeconds>();

        public static WaitForSeconds GetWaitForSeconds(float _seconds)
        {
            WaitForSeconds wait;
            if (!_waitForSeconds.TryGetValue(_seconds, out wait))
            {
                wait = new WaitForSeconds(_seconds);
                _waitForSeconds.Add(_seconds, wait);
            }
            return wait;
        }
    }
}
