/*
 * Plays the AudioSource on this object using the player's sound settings. On enable it mutes it or
 * sets its volume from SettingMgr, then plays at once. While the start flag is set, Update counts
 * speed-scaled time and plays again after playDelayTime.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class AudioCtrl : MonoBehaviour
    {
        private void OnEnable()
        {
            audioSource = this.gameObject.GetComponent<AudioSource>();
            if (null != audioSource)
            {
                audioSource.mute = Singleton<SettingMgr>.instance.audioToggle ? false : true;
                if (Singleton<SettingMgr>.instance.audioToggle)
                {
                    // The setting is on a 0–100 scale: a setting of 80 gives volume 0.8.
                    audioSource.volume = Singleton<SettingMgr>.instance.audioVolume / 100f;
                }
                else
                {
                    audioSource.volume = 0;
                }

                if (null == audioSource.clip)
                {
                    Debug.LogError(gameObject.name + ": audioSource clip is null.");
                }
            }
            PlayAudio();
        }

        private void Update()
        {
            if (!start)
                return;

            // With speed 2 and playDelayTime 1, the replay happens after about half a second. The
            // flag is cleared so it plays only once per start.
            cumulativeTime += Time.deltaTime * speed;
            if (cumulativeTime >= playDelayTime)
            {
                start = false;
                cumulativeTime = 0;
                PlayAudio();
            }
        }

        private void Destroy()
        {
            start = false;
        }

        private void PlayAudio()
        {
            if (audioSource != null)
            {
                audioSource.Play();
            }
            else
            {
                Debug.LogError("音频缺失:"+gameObject.name);
            }
        }
    }
}
