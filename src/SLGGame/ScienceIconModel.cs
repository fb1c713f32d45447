/*
 * Plain data holder for one science icon's display state: unlock, working and limit flags, current
 * and maximum level, two icon ids and a display name.
 */
using GC2GS;
using UnityEngine;

namespace SLGGame
{
    public class ScienceIconModel
    {
        public bool IsUnLock { get; set; }
        public bool IsWorlking { get; set; }

        public bool IsLimit { get; set; }

        public int CurrentLevel { get; set; }

        public int MaxLevel { get; set; }

        public int IconMainId { get; set; }

        public int IconSubId { get; set; }

        public string Name { get; set; }
    }
}
