// The window's own fields that its methods use (the other half of GUIWndShop).
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.UI;
    using System;
    using System.Collections.Generic;
    using GarvaFen;

    public partial class GUIWndShop
    {
        private GUIWndShopContainer _m_wGUIWndShopContainer;
        /// <summary>
        /// _m_vEnterType and _m_vCurShopType are separate fields of the same EnumShopType, so they
        /// can hold different values.
        /// </summary>
        private RefData.EnumShopType _m_vEnterType;
        /// <summary>
        /// pageDis is the only float among the numeric fields here; the rest are ints that start at
        /// 0.
        /// </summary>
        private float pageDis;
        private List<GUIWndMerchantmanItem> _m_wGUIWndMerchantmanItemList;
        private WCGGuiWndSprite _m_wCurrency;
        private WCGGuiWndSprite _m_wRefresh;
        /// <summary>
        /// _m_vTotalRefreshTimes and _m_vCurRefreshTimes are separate int counters, both 0 until
        /// set. Nothing in these declarations ties one to the other.
        /// </summary>
        private int _m_vTotalRefreshTimes;
        private int _m_vCurRefreshTimes;
        private bool _m_vCanAutoRefresh;
        private int _m_vRemainTime;
        private RefData.EnumShopType _m_vCurShopType;
        private int _m_vRefreshPrice;
        /// <summary>
        /// _m_vInitList holds EnumShopType values and is null until assigned.
        /// </summary>
        private List<RefData.EnumShopType> _m_vInitList;
        private int _m_vCurrencyId;
        private int _m_vRefreshNum;
        private int totalNum;
    }
}
