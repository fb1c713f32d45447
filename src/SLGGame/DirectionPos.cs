/*
 * Serializable pairing of an animation direction with a relative 2D position; SoldierPos holds no
 * fields.
 */
using UnityEngine;

namespace SLGGame
{
    [System.Serializable]
    public class DirectionPos
    {
        public EWCGAnimDirection Direction;
        public Vector2 RelativePos;
    }

    [System.Serializable]
    public class SoldierPos
    {
    }
}
