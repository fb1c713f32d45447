/*
 * Maps a world-space facing direction to one of five animation directions relative to the camera's
 * horizontal view, together with a flip flag. The 180° angle from the camera forward is split into
 * 45° sectors, and the side the direction lies on decides which team gets the flip for the
 * diagonal and side sectors.
 */
using SLGGame;
using UnityEngine;

namespace SLGBattle
{
    public class ViewUtils
    {
        /// <summary>
        /// UP and DOWN always set flip true. In the three middle sectors, flip is true for Attacker
        /// on the right side and for Defender on the left.
        /// </summary>
        public static EWCGAnimDirection GetDirection(Vector3 _direction, out bool _flip, Comp _comp)
        {
            Vector3 camdir = WCGCameraController.instance.controlCamera.transform.forward;
            // Only the camera vector is flattened; a vertical component in _direction still adds
            // to the angle.
            camdir.y = 0;
            Vector3 cross = Vector3.Cross(camdir, _direction);
            var angle = Vector3.Angle(camdir, _direction);
            // Cross(a,b).y is a.z*b.x - a.x*b.z; with forward (0,0,1) and direction (1,0,0) it
            // gives 1, so a positive sign means the direction lies to the right of the camera's
            // view.
            var sign = cross.y;

            // Example: a right-side angle of 80° falls in [67.5, 112.5) and gives RIGHT, with flip
            // true only for Attacker.
            if (sign > 0)
            {
                if (angle < 22.5f)
                {
                    _flip = true;
                    return EWCGAnimDirection.UP;
                }
                else if (angle < 67.5f)
                {
                    _flip = _comp == Comp.Attacker ? true : false;
                    return EWCGAnimDirection.UP_RIGHT;
                }
                else if (angle < 112.5f)
                {
                    _flip = _comp == Comp.Attacker ? true : false;
                    return EWCGAnimDirection.RIGHT;
                }
                else if (angle < 157.5f)
                {
                    _flip = _comp == Comp.Attacker ? true : false;
                    return EWCGAnimDirection.DOWN_RIGHT;
                }
                else
                {
                    _flip = true;
                    return EWCGAnimDirection.DOWN;
                }
            }
            else if (sign < 0)
            {
                if (angle < 22.5f)
                {
                    _flip = true;
                    return EWCGAnimDirection.UP;
                }
                else if (angle < 67.5f)
                {
                    _flip = _comp == Comp.Defender ? true : false;
                    return EWCGAnimDirection.UP_RIGHT;
                }
                else if (angle < 112.5f)
                {
                    _flip = _comp == Comp.Defender ? true : false;
                    return EWCGAnimDirection.RIGHT;
                }
                else if (angle < 157.5f)
                {
                    _flip = _comp == Comp.Defender ? true : false;
                    return EWCGAnimDirection.DOWN_RIGHT;
                }
                else
                {
                    _flip = true;
                    return EWCGAnimDirection.DOWN;
                }
            }
            else
            {
                // A zero sign means parallel or opposite to the camera forward, so only UP or DOWN
                // is possible.
                if (angle < 90)
                {
                    _flip = true;
                    return EWCGAnimDirection.UP;
                }
                else
                {
                    _flip = true;
                    return EWCGAnimDirection.DOWN;
                }
            }
        }
    }
}
