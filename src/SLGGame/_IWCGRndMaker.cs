/*
 * Random source contract: returns an int for a range and a long timeline.
 */
using FixedPointMath;
using SLGGame.RefData;
using System;

namespace SLGGame
{
    public interface _IWCGRndMaker
    {
        int Random(int _range, long _timeline);
    }
}
