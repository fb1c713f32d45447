/*
 * Shop goods display contract: name, description, icons, shown count, price, hero flag and buy
 * limit, with confirmBuy taking an Action.
 */
using System;
using UnityEngine;

namespace SLGGame
{
    public interface _IGoodsInfo
    {
        string getName();
        string getDesc();
        WCGGTextureIndex getTexIcon();
        WCGGSpriteIndex getSpriteIcon();
        WCGGSpriteIndex getQualityIcon();
        string getShowNum();

        bool isHero();

        int getCanbuyNum();
        string getShowPrice();

        void confirmBuy(Action _action);

    }
}
