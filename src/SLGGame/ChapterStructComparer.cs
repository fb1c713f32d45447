/*
 * Compares ChapterStruct dictionary keys by chapter id and adventure type only, ignoring every
 * other field.
 */
using System.Collections.Generic;

namespace SLGGame
{
    /// <summary>
    /// ChapterStruct结构体Comparer，用于字典键的比较
    /// </summary>
    public class ChapterStructComparer : IEqualityComparer<ChapterStruct>
    {
        public bool Equals(ChapterStruct c1, ChapterStruct c2)
        {
            return c1.chapterId == c2.chapterId && c1.adventureType == c2.adventureType;
        }
        public int GetHashCode(ChapterStruct obj)
        {
            // Equal keys share both fields and so hash alike; XOR mixes the id with the type cast
            // to sbyte.
            return obj.chapterId ^ (sbyte)obj.adventureType;
        }
    }
}
