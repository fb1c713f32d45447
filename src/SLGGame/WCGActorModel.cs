/*
 * Drives a sprite-based actor made of several component layers (actor, mask, shadow, ground) plus
 * optional show toggles. init must run before the per-state changeAnimSpeed, because it allocates
 * the per-state speed cache and creates the state machine. Awake attaches a WCGSpriteAnim to each
 * actor renderer that lacks one, and initAnim and playAnim later drive it. Animations are
 * registered per id with initAnim and started with playAnim. Speed, flip, alpha, layer and
 * relation calls apply the same setting to each entry of componentList.
 */
namespace SLGGame
{
    using System;
    using GarvaFen;
    using UnityEngine;
    using XLua;

    public partial class WCGActorModel : MonoBehaviour
    {
        /// <summary>
        /// Null until init runs, and null again after discard.
        /// </summary>
        public SLGGame.WCGBasicActorFSM FSM
        {
            get
            {
                return this._m_sFsm;
            }
        }

        public void init()
        {
            int capacity = ALCommon.getEnumCount(typeof(EWCGActorState));
            // One speed slot per EWCGActorState value, indexed by casting the state to int in
            // changeAnimSpeed.
            this._m_arrAniSpeedArr = new float[capacity];
            for (int i = 0; i < this._m_arrAniSpeedArr.Length; i++)
            {
                // -1 marks a slot as never set, so the first changeAnimSpeed call for a state with
                // a real speed such as 1 (a difference of 2) passes the 0.001 threshold.
                this._m_arrAniSpeedArr[i] = -1f;
            }
            // Same never-set marker for the global speed used by changeAnimSpeed(float).
            this._m_fGlobalSpeed = -1f;
            // The state machine is created with this model and a starting direction of DOWN.
            this._m_sFsm = new SLGGame.WCGBasicActorFSM(this, EWCGAnimDirection.DOWN);
        }

        private void Awake()
        {
            int i;
            SLGGame.WCGActorModel.ActorComponent root;
            // Components without a model are skipped here, as initAnim and playAnim skip them too.
            for (i = 0; i < this.componentList.Count; i++)
            {
                root = this.componentList[i];
                if (root == null || root.model == null)
                {
                    continue;
                }

                // Only the actor renderer gets an animator added; shadowAnim is left as assigned,
                // so shadow playback happens only where one was set up beforehand.
                if (null != root.actor_renderer && null == root.actorAnim)
                {
                    root.actorAnim = root.actor_renderer.gameObject.AddComponent<WCGSpriteAnim>();
                }
            }
        }

        public void initShow()
        {
            int i;
            SLGGame.WCGActorModel.ShowComponent comp;
            // Puts every non-null show entry into its default visibility.
            for (i = 0; i < showCompList.Count; i++)
            {
                comp = showCompList[i];
                if (comp == null)
                {
                    continue;
                }
                comp.Init();
            }
        }

        [Serializable]
        public partial class ActorComponent
        {
            public ActorComponent()
            {
                // Defaults to flippable; setFlip skips a component only when canFlip is false.
                canFlip = true;
            }
        }

        [Serializable]
        public partial class ShowComponent
        {
            public ShowComponent()
            {
            }

            public void Init()
            {
                // Sets the target object's active state to defaultShow, the same call
                // setCompEnable makes with an explicit flag.
                ALUGUICommon.setGameObjEnable(this.go, this.defaultShow);
            }
        }

        public void discard()
        {
            // The null check lets discard run more than once; later calls only keep the reference
            // null.
            if (_m_sFsm != null)
            {
                _m_sFsm.discard();
            }
            _m_sFsm = null;
        }

        /// <summary>
        /// The root object and the actor and mask renderers get _layer, per-component shadows and
        /// each staticShadowList entry get _shadowLayer, and only the collider gets _colliderLayer;
        /// this moves back the parts hideModel moved.
        /// </summary>
        public void setLayer(int _layer, int _shadowLayer, int _colliderLayer)
        {
            int num;
            SLGGame.WCGActorModel.ActorComponent component;
            int num2;
            SpriteRenderer renderer;
            if (null != base.gameObject)
            {
                base.gameObject.layer = _layer;
            }
            component = null;
            for (num = 0; num < componentList.Count; num++)
            {
                component = componentList[num];
                if (null != component.actor_renderer)
                {
                    component.actor_renderer.gameObject.layer = _layer;
                }
                if (null != component.mask_renderer)
                {
                    component.mask_renderer.gameObject.layer = _layer;
                }
                if (null != component.shadow_renderer)
                {
                    component.shadow_renderer.gameObject.layer = _shadowLayer;
                }
                if (null != component.ground_renderer)
                {
                    component.ground_renderer.layer = _layer;
                }
            }
            renderer = null;
            for (num2 = 0; num2 < staticShadowList.Count; num2++)
            {
                renderer = staticShadowList[num2];
                if (null != renderer)
                {
                    renderer.gameObject.layer = _shadowLayer;
                }
            }
            if ((null != base_collider) && (null != base_collider.gameObject))
            {
                base_collider.gameObject.layer = _colliderLayer;
            }
        }


        /// <summary>
        /// Moves the parts setLayer touches onto WCGResCommon.WCG_C_LAYER_IGNORE, except the root
        /// object, which gets the fixed layer 20; setLayer restores them with the caller's layers.
        /// </summary>
        public void hideModel()
        {
            int num;
            SLGGame.WCGActorModel.ActorComponent component;
            SpriteRenderer renderer;
            int num2;
            if (null != base.gameObject)
            {
                base.gameObject.layer = 20;
            }
            for (num = 0; num < componentList.Count; num++)
            {
                component = componentList[num];
                if (null != component.actor_renderer)
                {
                    component.actor_renderer.gameObject.layer = WCGResCommon.WCG_C_LAYER_IGNORE;
                }
                if (null != component.mask_renderer)
                {
                    component.mask_renderer.gameObject.layer = WCGResCommon.WCG_C_LAYER_IGNORE;
                }
                if (null != component.shadow_renderer)
                {
                    component.shadow_renderer.gameObject.layer = WCGResCommon.WCG_C_LAYER_IGNORE;
                }
                if (null != component.ground_renderer)
                {
                    component.ground_renderer.layer = WCGResCommon.WCG_C_LAYER_IGNORE;
                }
            }
            renderer = null;
            for (num2 = 0; num2 < staticShadowList.Count; num2++)
            {
                renderer = staticShadowList[num2];
                if (null != renderer)
                {
                    renderer.gameObject.layer = WCGResCommon.WCG_C_LAYER_IGNORE;
                }
            }
            if ((null != base_collider) && (null != base_collider.gameObject))
            {
                base_collider.gameObject.layer = WCGResCommon.WCG_C_LAYER_IGNORE;
            }
        }

        /// <summary>
        /// ground_renderer is toggled as a whole object, independent of its layer.
        /// </summary>
        public void setGroundShow(bool _isShouldShow)
        {
            int index = 0;
            for (index = 0; index < this.componentList.Count; index++)
            {
                var item = this.componentList[index];
                if (null != item.ground_renderer)
                {
                    ALUGUICommon.setGameObjEnable(item.ground_renderer, _isShouldShow);
                }
            }
        }

        /// <summary>
        /// Registers under _animId the clip each component's model has for the given state and
        /// direction; components whose model has no such clip get nothing under that id.
        /// </summary>
        public void initAnim(long _animId, EWCGActorState _type, EWCGAnimDirection _direction, bool _isLoop)
        {
            int num;
            SLGGame.WCGActorModel.ActorComponent component;
            WCGAnim anim;
            for (num = 0; num < this.componentList.Count; num++)
            {
                component = componentList[num];
                if (component == null || component.model == null)
                {
                    continue;
                }
                anim = component.model.GetAnim(_type, _direction);
                if (anim == null)
                {
                    continue;
                }


                // Copied from the model so setRelation can later compare against it.
                component.mask_is_friend = component.model.mask_is_friend;
                if (component.actorAnim != null)
                {
                    // The clip loops if the caller asks for it or the clip forces looping, so
                    // forceLoop cannot be switched off from here.
                    component.actorAnim.AddAnimation(_animId, anim.frameTime, anim.spriteList, (_isLoop || anim.forceLoop));
                }
            }
        }

        /// <summary>
        /// Starts the animation registered under _animId on both the actor and shadow animators,
        /// using a fade chosen by state and by source and target direction.
        /// </summary>
        public void playAnim(long _animId, EWCGActorState _type, EWCGAnimDirection _srcDir, EWCGAnimDirection _tarDir)
        {
            int num;
            SLGGame.WCGActorModel.ActorComponent component;
            WCGAnimFade animFate;
            for (num = 0; num < componentList.Count; num++)
            {
                component = componentList[num];
                if (component == null || component.model == null)
                {
                    continue;
                }
                animFate = component.model.GetAnimFate(_type, _srcDir, _tarDir);
                if (animFate != null)
                {
                    if (component.actorAnim != null)
                    {
                        component.actorAnim.Play(_animId, animFate.frameSprite);
                    }
                    if (component.shadowAnim != null)
                    {
                        component.shadowAnim.Play(_animId, animFate.frameSprite);
                    }
                }
                else
                {
                    // Without a fade entry the same id still plays, with null passed in place of
                    // the fade frame sprite.
                    if (component.actorAnim != null)
                    {
                        component.actorAnim.Play(_animId, null);
                    }
                    if (component.shadowAnim != null)
                    {
                        component.shadowAnim.Play(_animId, null);
                    }
                }
            }
        }

        /// <summary>
        /// Only the horizontal flag is applied, to both the actor and shadow animators of each
        /// component whose canFlip is true.
        /// </summary>
        public void setFlip(bool _flipX, bool _flipY)
        {
            int num;
            SLGGame.WCGActorModel.ActorComponent component;
            for (num = 0; num < componentList.Count; num++)
            {
                component = componentList[num];
                if (!((component == null) || !component.canFlip))
                {
                    if (component.actorAnim != null)
                    {
                        component.actorAnim.flipX = _flipX;
                    }
                    if (component.shadowAnim != null)
                    {
                        component.shadowAnim.flipX = _flipX;
                    }
                }
            }
        }

        /// <summary>
        /// Changes the speed of one state's animations in every direction. A speed within 0.001 of
        /// the cached one is ignored: with 1 cached, 1.0005 changes nothing, while 1.5 is stored
        /// and applied.
        /// </summary>
        public void changeAnimSpeed(EWCGActorState _animType, float _speed)
        {
            float oldSpeed = this._m_arrAniSpeedArr[(int)_animType];
            if (Math.Abs((float)(oldSpeed - _speed)) >= 0.001f)
            {
                this._m_arrAniSpeedArr[(int)_animType] = _speed;
                // Direction indices run from 0 to _g_iDirectCount - 1, and ALCommon.mergeInt
                // combines each with the state into the id passed to changeSpeed, so only
                // animations registered under ids built this way are affected.
                for (int i = 0; i < _g_iDirectCount; i++)
                {
                    long adicId = ALCommon.mergeInt((int)_animType, i);
                    for (int j = 0; j < componentList.Count; j++)
                    {
                        var item = componentList[j];
                        if (item.actorAnim != null)
                        {
                            item.actorAnim.changeSpeed(adicId, _speed);
                        }
                        if (item.shadowAnim != null)
                        {
                            item.shadowAnim.changeSpeed(adicId, _speed);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Global counterpart of the per-state overload, with the same 0.001 threshold checked
        /// against _m_fGlobalSpeed.
        /// </summary>
        public void changeAnimSpeed(float _speed)
        {
            float oldSpeed = this._m_fGlobalSpeed;
            if (Math.Abs((float)(oldSpeed - _speed)) >= 0.001f)
            {
                this._m_fGlobalSpeed = _speed;
                for (int i = 0; i < componentList.Count; i++)
                {
                    var item = componentList[i];
                    if (item.actorAnim != null)
                    {
                        item.actorAnim.chengeGlobalSpeed(_speed);
                    }
                    if (item.shadowAnim != null)
                    {
                        item.shadowAnim.chengeGlobalSpeed(_speed);
                    }
                }
            }
        }

        /// <summary>
        /// Only actor and mask renderers change alpha; shadows and ground keep theirs.
        /// </summary>
        public void setAlpha(float _alpha)
        {
            int num;
            SLGGame.WCGActorModel.ActorComponent component;
            for (num = 0; num < componentList.Count; num++)
            {
                component = componentList[num];
                if (null != component.actor_renderer)
                {
                    this._setAlpha(component.actor_renderer, _alpha);
                }
                if (null != component.mask_renderer)
                {
                    this._setAlpha(component.mask_renderer, _alpha);
                }
            }
        }

        /// <summary>
        /// A mask is shown only when _friend equals the flag copied in initAnim: for example,
        /// _friend true with mask_is_friend false hides it.
        /// </summary>
        public void setRelation(bool _friend)
        {
            int num;
            for (num = 0; num < componentList.Count; num++)
            {
                var item = componentList[num];
                if (null != item.mask_renderer)
                {
                    ALUGUICommon.setGameObjEnable(item.mask_renderer.gameObject, _friend == item.mask_is_friend);
                }
            }
        }

        /// <summary>
        /// Both animator setters do nothing when no animator is assigned.
        /// </summary>
        public void setTrigger(string _trigger)
        {
            if (animator != null)
            {
                animator.SetTrigger(_trigger);
            }
        }

        public void setInt(string _int, int _value)
        {
            if (animator != null)
            {
                animator.SetInteger(_int, _value);
            }
        }

        /// <summary>
        /// A null or empty name changes nothing; otherwise every entry whose compName matches is
        /// toggled, not just the first.
        /// </summary>
        public void setCompEnable(string _name, bool _show)
        {
            int num;
            SLGGame.WCGActorModel.ShowComponent component;
            if (string.IsNullOrEmpty(_name))
            {
                return;
            }
            for (num = 0; num < showCompList.Count; num++)
            {
                component = showCompList[num];
                if (component == null)
                {
                    continue;
                }
                if (_name.Equals(component.compName))
                {
                    ALUGUICommon.setGameObjEnable(component.go, _show);
                }
            }
        }

        /// <summary>
        /// Color is a value type, so it is copied into the reused _m_tmpC field, its alpha is
        /// replaced and the copy is written back, which leaves the other channels unchanged.
        /// </summary>
        protected void _setAlpha(SpriteRenderer _spriteRender, float _alpha)
        {
            if (null == _spriteRender)
            {
                return;
            }
            this._m_tmpC = _spriteRender.color;
            this._m_tmpC.a = _alpha;
            _spriteRender.color = this._m_tmpC;
        }

        /// <summary>
        /// Counts the direction values once for the per-state changeAnimSpeed loop.
        /// </summary>
        static WCGActorModel()
        {
            _g_iDirectCount = Enum.GetValues(typeof(EWCGAnimDirection)).Length;
        }
    }
}
