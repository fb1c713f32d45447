/*
 * Counts frames, and once updateInterval seconds of real time have passed, sets fps to frames
 * divided by the elapsed time; for example, 30 frames over 0.5 seconds gives 60.
 */
using UnityEngine;
using UnityEngine.UI;
    
namespace SLGGame
{
    public partial class ShowFpsMono : MonoBehaviour
    {
        void Start()
        {
            lastInterval = Time.realtimeSinceStartup;
            frames = 0;
        }

        void Update()
        {
            ++frames;

            float timeNow = Time.realtimeSinceStartup;
            if (timeNow >= lastInterval + updateInterval)
            {
                fps = frames / (timeNow - lastInterval);
                frames = 0;
                lastInterval = timeNow;
            }

            txtFps.text = "" + fps;
        }
    }
}
