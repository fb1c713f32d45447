using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 特效对象的缓存组件
    /// </summary>
    public partial class WCGSfxMono
    {
        // Animators bound on the prefab, restarted with "Start" when the effect plays.
        public List<Animator> animatorList = new List<Animator>();
        // The lucky-cat object this effect belongs to, if any.
        public ManekiObj manekiObj;

        private bool isInit;
        private List<GameObject> childGoList = new List<GameObject>();
        private List<ParticleSystem> particleSystem = new List<ParticleSystem>();
        private List<TrailRenderer> trailRendererList = new List<TrailRenderer>();
    }
}
