using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class WCGSfxAnimation
    {
        // Bound on the prefab: the renderer, its frames, seconds per frame (real time) and looping.
        public SpriteRenderer animSprite;
        public List<Sprite> spriteList = new List<Sprite>();
        public float interval = 0.1f;
        public bool loop = true;

        private int index;
        private float time;
    }
}
