/*
 * Holds one shop item as parsed from the PHP backend's goods JSON and serves it to the shop UI
 * through the _IGoodsInfo getters. The fields come from WCGServerGoodsRefObj and are filled by
 * WCGPHPGoodsConfigMgr. That manager later writes the store's localized price into ShowPriceBySDK.
 * Name and description pass through the SLGLanguageSqlite lookup each time they are read.
 */
using System;

using UnityEngine;
using UnityEngine.Networking;
using LitJson;
using GarvaFen;

/// <summary>
/// 负责接收 php 后台 配置 的游戏商品数据 这是静态配置
/// </summary>
namespace SLGGame
{
    public class WCGPHPGameGoodsInfoConfig : WCGServerGoodsRefObj, _IGoodsInfo
    {
        /// \brief SDK商品ID 跟SDK约定的ID
        public string sdkGoodsId;
        
        public string getName()
        {
            return SLGLanguageSqlite.instance.getLanguage(goods_name);
        }

        public string getDesc()
        {
            return SLGLanguageSqlite.instance.getLanguage(goods_desc);
        }

        public WCGGTextureIndex getTexIcon()
        {
            return icon;
        }
        public WCGGSpriteIndex getSpriteIcon()
        {
            // No sprite icon is supplied; callers get null and must use the texture icon instead.
            return null;
        }

        public WCGGSpriteIndex getQualityIcon()
        {
            return quality_icon;
        }

        public bool isHero()
        {
            return goods_style_type == EWCGShopGoodsStyle.HERO;
        }

        public string getShowNum()
        {
            return goods_num.ToString();
        }

        public int getCanbuyNum()
        {
            // No purchase limit is tracked for backend goods; this is always 0.
            return 0;
        }

        /// <summary>
        /// 商品价格
        /// </summary>
        /// <returns></returns>
        public string getShowPrice()
        {
            // ShowPriceBySDK is set only after the store replies to the price query and only for
            // ids it returned; until then, or for ids it did not return, the backend's show_price
            // string is shown.
            if(!string.IsNullOrEmpty(ShowPriceBySDK))
                return ShowPriceBySDK;
            Debug.Log("没有SDKSHOWPRICE");
            return show_price;
        }

        /// <summary>
        /// SDK返回的商品显示价格
        /// </summary>
        
        public string ShowPriceBySDK;
        /// <summary>
        /// Filled from the optional showPriceCN key of the backend detail object; nothing in this
        /// class reads it.
        /// </summary>
        public string ShowPriceCN; 

        public void confirmBuy(Action _action) { }
    }
}
