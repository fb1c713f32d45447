/*
 * A MonoBehaviour whose only method, Awake, does nothing.
 */
using UnityEngine;

namespace SLGGame
{
    public class SlgUIMgrDebugger : MonoBehaviour
    {
        void Awake()
        {
        }
    }
}
