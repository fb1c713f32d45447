using GarvaFen;
using System;

#pragma warning disable 0618
#pragma warning disable 0169
namespace SLGGame
{
    /// <summary>
    /// Goods panel of the building shop; GoodResourceItem groups inspector fields for one resource.
    /// </summary>
    public  class CityBuildGuiMonoBuildingShopGoods : _AALBasicUIWndMono
    {
        [Serializable]
        public class GoodResourceItem                           //商品资源描述
        {
        }
    }
}
