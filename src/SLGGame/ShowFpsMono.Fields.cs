using UnityEngine.UI;

namespace SLGGame
{
    public partial class ShowFpsMono
    {
        public Text txtFps;
        // Seconds over which frames are counted for one fps figure.
        public float updateInterval = 0.5f;

        private float lastInterval;
        private int frames;
        private float fps;
    }
}
