/*
 * Flips through spriteList on unscaled time, one frame per interval, restarting from the first
 * frame each time the object is enabled.
 */
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    
    public partial class WCGSfxAnimation : MonoBehaviour
    {
        private void OnEnable()
        {
            this.index = 0;
            time = UnityEngine.Time.unscaledTime;
            this.Render();
        }

        private void Update()
        {
            if (UnityEngine.Time.unscaledTime - time < interval)
            {
                return;
            }
            // Advancing time by one interval instead of to the current time lets a late frame
            // catch up one step per Update.
            time += interval;
            this.index++;
            this.Render();
        }

        private void Render()
        {
            int count = this.spriteList.Count;
            if ((this.animSprite == null) || (count == 0))
            {
                return;
            }
            if (this.loop)
            {
                this.index %= count;
            }
            // Without loop, stepping past the last frame clears the sprite.
            if (this.index >= count)
            {
                animSprite.sprite = null;
            }
            else
            {
                animSprite.sprite = spriteList[index];
            }
        }
    }
}
