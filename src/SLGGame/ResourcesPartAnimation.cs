/*
 * Flies a burst of pooled resource parts from a world position to a UI target. startAnimation pops
 * partCount parts from the bubble factory, each with a random delay, spread direction and spread
 * distance. _update, driven by the UPDATE message, recomputes the target point every frame, moves
 * each started part in two phases, spins it, and returns it to the cache when its progress reaches
 * 1. When the list empties, the handler is unregistered. Registration happens only in the
 * constructor, so the handler does not run again after that.
 */
using System.Collections.Generic;
using UnityEngine;
namespace SLGGame
{
    public class ResourcesPartAnimation
    {
        private class Part
        {
            /// <summary>
            /// Progress from 0 to 1. Below 0.1 the part is in the spread phase; above it, the part
            /// homes straight to the target.
            /// </summary>
            public float mMoveTime;
            /// <summary>
            /// Delay of 0–0.2 s, compared with the shared generateTime before the part starts
            /// moving.
            /// </summary>
            public float starTime;
            public Transform mTransform;
            public ResourcesBubbleIndex index;
            public Vector3 randomDirection;
            public float randomSpeedMax;
            /// <summary>
            /// isChange marks the switch to the homing phase; changeStartPos is the position
            /// captured at that switch and used as the start of the second lerp.
            /// </summary>
            public bool isChange;
            public Vector3 changeStartPos;
            public TrailRenderer trailRenderer;
        }
        List<Part> coins = new List<Part>();
        /// <summary>
        /// Seconds elapsed since startAnimation, which resets this field to 0.
        /// </summary>
        private float generateTime = 0.5f;
        Vector3 sourcePos;
        /// <summary>
        /// Stored as a float, and GetAnimationName compares it against exact whole values.
        /// </summary>
        float partCount = 10;
        Transform targetTransform;
        Vector3 targetPos;
        /// <summary>
        /// Spin of 720 degrees per second about Y.
        /// </summary>
        Vector3 rotatingSpeed = new Vector3(0, 720, 0);
        Vector3 startRotating;
        bool isStart;

        public ResourcesPartAnimation(int _count)
        {
            partCount = _count;
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _update);
        }

        /// <summary>
        /// 创建物体
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="model"></param>
        /// <param name="rotating"></param>
        /// <returns></returns>
        public ResourcesPart createResourcesPart(Vector3 pos, ResourcesBubbleIndex model, Vector3 rotating)
        {
            // The trail is disabled so a reused object does not draw a streak; _update turns it
            // back on in the homing phase.
            ResourcesPart minfo = Singleton<BuildingBubbleMgr>.instance.bubbleFactory.PopItem(model, pos, rotating, null);
            TrailRenderer trailRen = minfo.PartModel.GetComponentInChildren<TrailRenderer>();
            if (trailRen != null)
            {
                trailRen.enabled = false;
            }
            return minfo;
        }

        /// <summary>
        /// 通过动画过度出来   starPos起始位置  _targetTransform 目标位置  model 模型种类
        /// </summary>
        /// <param name="starPos"></param>
        /// <param name="_targetTransform"></param>
        /// <param name="model"></param>
        public void startAnimation(Vector3 starPos, Transform _targetTransform, ResourcesBubbleIndex model)
        {
            generateTime = 0;
            targetTransform = _targetTransform;
            for (int i = 0; i < partCount; i++)
            {
                Part info = new Part();
                info.starTime = Random.Range(0, 0.2f);
                // The random Y rotation is shared through a field, but each part is created with
                // its own value.
                startRotating = new Vector3(0, Random.Range(0f, 360f), 0);
                ResourcesPart coin = createResourcesPart(starPos, model, startRotating);
                // The direction lies in the upper half of the XY plane and is normalized. It is
                // later scaled by up to 3 units.
                info.randomDirection = new Vector3(Random.Range(-1f, 1f), Random.Range(0f, 1f), 0).normalized;
                info.randomSpeedMax = Random.Range(0f, 3f);
                // All parts share one source position, taken from the latest call.
                sourcePos = starPos;
                info.mTransform = coin.PartModel.transform;
                info.index = coin.ModelIndex;
                info.trailRenderer = coin.PartModel.transform.GetComponentInChildren<TrailRenderer>();
                coins.Add(info);
            }
            isStart = true;
        }

        private void _update(object _objs)
        {
            if (!isStart) return;
            if (targetTransform != null)
            {
                // The UI target is projected to screen space by the UI camera and back to world
                // space by the control camera. It is then pushed along the camera's forward axis
                // by 0.9 × the camera-to-source distance. Recomputing this every frame lets the
                // parts follow camera movement.
                targetPos = Singleton<WCGGame>.instance.mainCamera.uiCamera.WorldToScreenPoint(targetTransform.position);
                targetPos = WCGCameraController.instance.controlCamera.ScreenToWorldPoint(targetPos);
                targetPos = targetPos + WCGCameraController.instance.controlCamera.transform.forward * Vector3.Distance(WCGCameraController.instance.controlCamera.transform.position, sourcePos) * 0.9f;
            }
            else
            {
                // With no target, all parts are returned at once. The final return empties the
                // list and stops the animation.
                for (int i = coins.Count - 1; i >= 0; i--)
                {
                    Part removed = coins[i];
                    coins.RemoveAt(i);
                    pushBackPartCacheItem(removed.index, removed.mTransform.gameObject);
                }
                return;
            }
            if (coins.Count > 0)
            {
                generateTime = generateTime + Time.deltaTime;
                // Iterating backwards keeps the lower indices valid after RemoveAt.
                for (int i = coins.Count - 1; i >= 0; i--)
                {
                    Part item = coins[i];
                    if (generateTime >= item.starTime)
                    {
                        // Parts are enabled here because pushBackPartCacheItem disables returned
                        // objects.
                        GarvaFen.ALUGUICommon.setGameObjEnable(item.mTransform.gameObject, true);
                        if (item.trailRenderer != null && item.mMoveTime > 0.1f)
                        {
                            item.trailRenderer.enabled = true;
                        }
                        if (item.mMoveTime > 0.1f)
                        {
                            if (!item.isChange)
                            {
                                item.isChange = true;
                                item.changeStartPos = item.mTransform.position;
                            }
                            // Homing maps progress 0.1–1 onto 0–1. For example, 0.55 gives (0.55 −
                            // 0.1) / 0.9 = 0.5. At 2 × deltaTime per frame, this phase lasts about
                            // 0.45 s.
                            item.mTransform.position = Vector3.Lerp(item.changeStartPos, targetPos, (item.mMoveTime - 0.1f) / 0.9f);
                            item.mMoveTime = item.mMoveTime + Time.deltaTime * 2;
                        }
                        else
                        {
                            // Spread phase: progress advances at deltaTime / 4, so it reaches 0.1
                            // in about 0.4 s. The offset grows from 0 to randomSpeedMax over that
                            // time.
                            item.mTransform.position = Vector3.Lerp(sourcePos, targetPos, item.mMoveTime) + item.randomDirection * Mathf.Lerp(0, item.randomSpeedMax, item.mMoveTime / 0.1f);
                            item.mMoveTime = item.mMoveTime + Time.deltaTime / 4;
                        }
                        item.mTransform.eulerAngles += rotatingSpeed * Time.deltaTime;

                        if (item.mMoveTime >= 1)
                        {
                            coins.RemoveAt(i);
                            pushBackPartCacheItem(item.index, item.mTransform.gameObject);

                            // The target's Animation plays only when the finishing part sits at
                            // index 0, and only if it is not already playing. targetTransform is
                            // non-null here because the null case returned earlier.
                            if (i == 0)
                            {
                                Animation anim = targetTransform.GetComponent<Animation>();
                                if (anim != null && !anim.isPlaying)
                                {
                                    anim.Play(GetAnimationName());
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获得播放特效的动画
        /// </summary>
        /// <returns></returns>
        private string GetAnimationName()
        {
            // Counts 3–5 map to ResIcon_1, 6–7 to ResIcon_2, 10 or 12 to ResIcon_3 and 15 to
            // ResIcon_4. Any other count, such as 8, falls back to ResIcon_1.
            if (partCount == 3 || partCount == 4 || partCount == 5)
            {
                return "ResIcon_1";
            }
            else if (partCount == 6 || partCount == 7)
            {
                return "ResIcon_2";
            }
            else if (partCount == 10 || partCount == 12)
            {
                return "ResIcon_3";
            }
            else if (partCount == 15)
            {
                return "ResIcon_4";
            }
            return "ResIcon_1";
        }

        /// <summary>
        /// 释放物体
        /// </summary>
        /// <param name="index"></param>
        /// <param name="go"></param>
        private void pushBackPartCacheItem(ResourcesBubbleIndex index, GameObject go)
        {
            GarvaFen.ALUGUICommon.setGameObjDisable(go);
            Singleton<BuildingBubbleMgr>.instance.bubbleFactory.PushBackPartCacheItem(index, go);
            // Callers remove the part from coins before calling this, so an empty list here means
            // the last part has just been returned.
            if (coins.Count <= 0)
            {
                stopAnimation();
            }
        }

        /// <summary>
        /// Clears the start flag and unregisters the per-frame handler.
        /// </summary>
        public void stopAnimation()
        {
            isStart = false;
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _update);
        }
    }
}
