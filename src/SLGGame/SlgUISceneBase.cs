/*
 * A MonoBehaviour whose Start and Update methods both do nothing.
 */
using UnityEngine;

namespace SLGGame
{
    public class SlgUISceneBase : MonoBehaviour
    {
        void Start()
        {
        }

        void Update()
        {
        }
    }
}
