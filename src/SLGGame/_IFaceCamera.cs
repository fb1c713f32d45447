/*
 * Contract for objects that take a rotation passed as a Quaternion.
 */
using UnityEngine;

namespace SLGGame
{
    public interface _IFaceCamera
    {
        void setRotation(Quaternion _rotation);
    }
}
