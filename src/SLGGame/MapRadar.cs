/*
 * Plain data holders: a radar position, and a rule's field, value, rather and level.
 */
using System;
using UnityEngine;

namespace SLGGame
{
    public class MapRadarData
    {
        public Vector2 pos;
    }

    public class RadarShowRule
    {
        public String field;
        public String value;
        public String rather;
        public int level;
    }
}
