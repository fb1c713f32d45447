/*
 * Creature scale state: a need flag, the current, target and speed vectors, and an enabled flag.
 */
using UnityEngine;

public interface _IALCreatureScaleBasicState
{
    bool needChgScale();
    Vector3 getCurScale();
    Vector3 getTargetScale();
    Vector3 getCurScaleSpeed();
    bool enable();
}
