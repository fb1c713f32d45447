/*
 * Grid map data contract: size, cell heights, height at a float position, and walk and view tests
 * from a source height and move type.
 */
using FixedPointMath;
using UnityEngine;
using SLGGame.RefData;

namespace SLGGame
{
    //地图上的数据管理接口
    public interface _IDLBasicMapData
    {
        int mapWidth { get; }
        int mapLength { get; }

        short getPointHeight(DLMapPos _pos);
        short getPointHeight(int _x, int _y);
        float getPosHeight(float _x, float _y, int _endX, int _endZ);
        bool walkable(int _x, int _y, short _srcHeight, int _weight, EnumMoveType _moveType, bool _ignoreCollide);
        bool viewable(int _x, int _y, short _srcHeight, EnumMoveType _moveType);
    }	
}
