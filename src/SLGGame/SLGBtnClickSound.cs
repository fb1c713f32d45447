using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Put on a button to give it its own click sound instead of the shared one; with isPlay off
    /// the button clicks silently (read by PlayAudioMgr on UI_CLICK).
    /// </summary>
    public class SLGBtnClickSound : MonoBehaviour
    {
        public int audioId;
        public bool isPlay = true;
    }
}
