using UnityEngine;

namespace SLGGame
{
    public partial class PlayAudioMgr
    {
        /// <summary>Parent of every sound object; kept across scene loads.</summary>
        private GameObject _m_goRootGo;
        /// <summary>The shared button click sound object, built from the login prefab on first use.</summary>
        private GameObject _m_aCommonBtnClickAudio;
    }
}
