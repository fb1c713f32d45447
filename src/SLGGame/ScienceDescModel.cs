/*
 * Plain data holder for one science entry's description: plus type, id, current level, level limit
 * and text, with no behavior.
 */
using GC2GS;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public class ScienceDescModel
    {
        public EnumSciencePlusType SciencePlusType { get; set; }

        public int Id { get; set; }

        public int ScienceLv { get; set; }

        public int ScienceLvLimt { get; set; }

        public string DescTxt { get; set; }
    }
}
