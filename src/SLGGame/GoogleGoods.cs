/*
 * Plain data holders for goods ids and prices, plus a list that collects goods ids and skips any
 * id already added.
 */
namespace SLGGame
{
    using System;
    using System.Collections.Generic;

    public class GoogleGoodsInfo
    {
        public string id;
        public string price;
    }

    public class GoogleGoodInfos
    {
        public List<GoogleGoodsInfo> GoodsPrice = new List<GoogleGoodsInfo>();
    }

    public class GoogleGoods
    {
        public List<string> goods = new List<string>();

        public void AddGoogleGood(string _goodid)
        {
            // Contains scans the whole list, so each add costs time in proportion to the list's
            // length.
            if (!this.goods.Contains(_goodid))
            {
                this.goods.Add(_goodid);
            }
        }
    }
}
