using UnityEngine;
using SLGGame.RefData;
using FlatBuffers;
using UnityEngine.UI;
using Spine;
using SLGGame;
using FixedPointMath;

namespace SLGGame
{
    //建筑队列使用事件
    public interface _BuildingInfoWndInterface
    {
        //设置内容的第一部分 收集所有建筑今日收集量
        void setPartOneContentInfo(IFlatbufferObject data, Text contextTxt, int i, int index);

        //设置内容的第二部分 收集所有建筑总的收集量
        void setPartTwoContentInfo(IFlatbufferObject data, Text contextTxt, int i);
    }
}
