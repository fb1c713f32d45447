/*
 * Declares WCGActorModel's fields and two nested helper classes. ActorComponent groups one part's
 * model, renderers, sprite animations and two flags. ShowComponent pairs a name with an object and
 * whether it shows by default. The three public lists are created when the object is built, so
 * they start empty rather than null.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 2D兵种模型的组件与动画状态
    /// </summary>
    public partial class WCGActorModel
    {
        // Bound on the prefab.
        public List<ActorComponent> componentList = new List<ActorComponent>();
        public List<ShowComponent> showCompList = new List<ShowComponent>();
        public List<SpriteRenderer> staticShadowList = new List<SpriteRenderer>();
        public Collider base_collider;
        public Animator animator;

        // Number of EWCGAnimDirection values; set in the static constructor.
        private static int _g_iDirectCount;
        private WCGBasicActorFSM _m_sFsm;
        // Speed set per EWCGActorState; -1 until changed.
        private float[] _m_arrAniSpeedArr;
        /// <summary>
        /// Starts at -1, the same starting value the per-state speeds are documented with.
        /// </summary>
        private float _m_fGlobalSpeed = -1f;
        private Color _m_tmpC;

        public partial class ActorComponent
        {
            public WCGSOModel model;
            public SpriteRenderer actor_renderer;
            public SpriteRenderer mask_renderer;
            public SpriteRenderer shadow_renderer;
            public GameObject ground_renderer;
            public WCGSpriteAnim actorAnim;
            public WCGSpriteAnim shadowAnim;
            public bool canFlip;
            public bool mask_is_friend;
        }

        public partial class ShowComponent
        {
            public string compName;
            public GameObject go;
            public bool defaultShow;
        }
    }
}
