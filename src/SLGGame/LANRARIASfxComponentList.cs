/*
 * Clears every child TrailRenderer each time this object is enabled, so a re-enabled object starts
 * without its old trail.
 */
using UnityEngine;

namespace SLGGame
{
    public class LANRARIASfxComponentList : MonoBehaviour {
        TrailRenderer[] trails;
        
        private void Awake () {
    		// Collected once, so trails added later are never cleared.
    		this.trails = this.gameObject.GetComponentsInChildren<TrailRenderer>();
        }

        private void OnEnable () {
            for (int i = 0; i < this.trails.Length; i++)
            {
                this.trails[i].Clear();
            }
        }

        private class SfxObject {
        }

        private class TrailObject {
        }
    }
}
