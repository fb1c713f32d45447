/*
 * Controls a particle effect object and its children. Play, pause, stop and restart toggle the
 * GameObject's active state and drive a cached list of child particle systems, which Init fills
 * once on first use. Layer, sorting order and trail clearing work on lists gathered from the
 * children: SetSfxInfo and Reset fill the game object and trail lists. PlayRandomIdleSfx chooses
 * between restarting and stopping from flags on manekiObj.
 */
using System.Collections.Generic;
using MSGPackLibrary;
using LitJson;
using UnityEngine;

namespace SLGGame
{
    public partial class WCGSfxMono : MonoBehaviour
    {
        /// <summary>
        /// Runs from the component's inspector context menu and fills the lists that setLayer and
        /// CleanTrailRenderer use.
        /// </summary>
        [ContextMenu("SetSfxInfo")]
        public void SetSfxInfo()
        {
            childGoList.Clear();
            // Without the includeInactive flag, only children that are active at the time are
            // collected.
            var splist = GetComponentsInChildren<ParticleSystem>();
            for (int i = 0; i < splist.Length; i++)
            {
                childGoList.Add(splist[i].gameObject);
                particleSystem.Add(splist[i]);
            }
            trailRendererList.Clear();
            TrailRenderer[] allTrailRenderers = GetComponentsInChildren<TrailRenderer>();

            for (int i = 0; i < allTrailRenderers.Length; i++)
            {
                trailRendererList.Add(allTrailRenderers[i]);
            }
        }

        /// <summary>
        /// Unity calls Reset in the editor when the component is added or reset; it rebuilds only
        /// the trail list.
        /// </summary>
        void Reset()
        {
            trailRendererList = new List<TrailRenderer>();

            TrailRenderer[] allTrailRenderers = GetComponentsInChildren<TrailRenderer>();

            for (int i = 0; i < allTrailRenderers.Length; i++)
            {
                trailRendererList.Add(allTrailRenderers[i]);
            }
        }

        public void CleanTrailRenderer()
        {
            for (int i = 0; i < trailRendererList.Count; i++)
            {
                // Removes existing trail points so a reused effect does not draw a trail from its
                // old position.
                trailRendererList[i].Clear();
            }
        }


        /// <summary>
        /// Returns the effect to a hidden state at the origin, with unit scale and the unit layer.
        /// </summary>
        public void resetSfx()
        {
            if (null != gameObject)
            {
                gameObject.SetActive(false);
            }

            transform.localScale = Vector3.one;
            transform.position = Vector3.zero;
            setLayer(WCGResCommon.WCG_C_LAYER_UNIT);
        }

        public void setEnable()
        {
            if (null != gameObject)
            {
                gameObject.SetActive(true);
            }

            // Each animator restarts its "Start" state on layer 0 every time the effect is shown.
            if (animatorList != null && animatorList.Count > 0)
            {
                for (var i = 0; i < animatorList.Count; i++)
                {
                    if (animatorList[i] != null)
                    {
                        animatorList[i].Play("Start", 0);
                    }
                }
            }
        }
        public void setRotation(Vector3 _direction)
        {
            if (null == gameObject)
            {
                return;
            }

            transform.localEulerAngles = _direction;
        }
        /// <summary>
        /// Affects only the objects SetSfxInfo collected; an empty childGoList changes nothing.
        /// </summary>
        public void setLayer(int _layer)
        {
            for (int i = 0; i < childGoList.Count; i++)
            {
                if (null == childGoList[i]) continue;
                childGoList[i].layer = _layer;
            }
        }

        public void setOrder(GarvaFen.EALUIWndLayer layer = GarvaFen.EALUIWndLayer.GAME_WORLD_UI_NOOP)
        {
            if (layer == GarvaFen.EALUIWndLayer.GAME_WORLD_UI_NOOP)
            {
                return;
            }

            // Searches the active children on every call rather than using the cached list.
            var particleSystem = GetComponentsInChildren<ParticleSystem>();
            // One above the target canvas so the particles draw over it; for example, canvas order
            // 100 gives 101.
            var sortingOrder = Singleton<WCGGame>.instance.mainCamera.getLayerCanvas(layer).sortingOrder + 1;
            for (var i = 0; i < particleSystem.Length; i++)
            {
                particleSystem[i].GetComponent<Renderer>().sortingOrder = sortingOrder;
            }
        }

        /// <summary>
        /// Uses the cached list from Init, which includes inactive children.
        /// </summary>
        public void setOrder(int _order)
        {
            Init();
            if (null != particleSystem)
            {
                for (var i = 0; i < particleSystem.Count; i++)
                {
                    particleSystem[i].GetComponent<Renderer>().sortingOrder = _order;
                }
            }



        }

        /// <summary>
        /// Runs once per component, so children added after the first call are not in the cache.
        /// </summary>
        void Init()
        {
            if (!isInit)
            {
                isInit = true;
                particleSystem.Clear();
                var listObj = GetComponentsInChildren<ParticleSystem>(true);
                for (int j = 0; j < listObj.Length; j++)
                {
                    particleSystem.Add(listObj[j]);
                }
            }
        }

        public void Pause()
        {
            Init();
            for (int i = 0; i < particleSystem.Count; i++)
            {
                // Pause leaves the particles where they are and the object active, unlike Stop.
                particleSystem[i].Pause();
            }
        }

        public void Stop()
        {
            Init();
            for (int i = 0; i < particleSystem.Count; i++)
            {
                particleSystem[i].Stop();
            }            
            
            if (null != gameObject)
            {
                gameObject.SetActive(false);
            }
        }

        public void Play()
        {
            // The object is activated first so the particle systems are active when Play is
            // called.
            if (null != gameObject)
            {
                gameObject.SetActive(true);
            }
            
            Init();
            for (int i = 0; i < particleSystem.Count; i++)
            {
                particleSystem[i].Play();
            }
        }
        
        public void ReStart()
        {
            if (null != gameObject)
            {
                gameObject.SetActive(true);
            }
            
            Init();
            // Stopping before playing makes each system start its cycle again instead of
            // continuing.
            for (int i = 0; i < particleSystem.Count; i++)
            {
                particleSystem[i].Stop();
            }  
            
            for (int i = 0; i < particleSystem.Count; i++)
            {
                particleSystem[i].Play();
            }
        }

        public void PlayRandomIdleSfx()
        {
            if (manekiObj != null)
            {
                // The random idle flag takes precedence over idle-only; with manekiObj null
                // nothing happens.
                if (manekiObj.IsRandomIdleSfx)
                {
                    ReStart();
                }
                else if (manekiObj.IsIdleOnly)
                {
                    Stop();
                }
            }
        }
    }

}
