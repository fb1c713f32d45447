/*
 * Plays a camera tour animation and hides the camera when the clip ends. At Start it adds an
 * animation event at the clip's end time that calls hideTourCamera. That method deactivates the
 * object and then invokes delegateHandle. The first instance to wake becomes inst.
 */
using UnityEngine;

namespace SLGGame
{
    public partial class OrbitFollowCameraCtrl : MonoBehaviour
    {
        public static OrbitFollowCameraCtrl inst;
        // Called when the tour animation ends and the camera hides.
        public System.Action delegateHandle;
        private Animation anim;
        private void Awake()
        {
            // The first instance keeps inst, and later instances leave it unchanged.
            if (null == inst)
            {
                inst = this;
            }
        }
        // Use this for initialization
        void Start()
        {
            // Needs an Animation component with a clip on the same GameObject.
            this.anim = this.gameObject.GetComponent<Animation>();
            AnimationClip _clip = anim.clip;
            var animEvent = new AnimationEvent();
            animEvent.functionName = "hideTourCamera";
            // An event placed at the clip's length fires on the last frame.
            animEvent.time = anim.clip.length;
            _clip.AddEvent(animEvent);
        }

        // Update is called once per frame
        void Update()
        {

        }


        /// <summary>
        /// Unity calls this by name from the animation event, which is why it can stay private.
        /// </summary>
        private void hideTourCamera()
        {
            // The object is deactivated before the callback runs.
            this.gameObject.SetActive(false);
            if (this.delegateHandle != null)
            {
                this.delegateHandle();
            }
        }
    }
}
