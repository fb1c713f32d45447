// The window's own fields that its methods use (the other half of GUIWndSubGuildCity).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndSubGuildCity
    {
        /// <summary>
        /// clickCityInfo is public, so code outside the class can read or replace it.
        /// </summary>
        public GuildCityInfo clickCityInfo;
        private GUIWndCityBuffContainer wndCityBuffContainer;
        private GUIWndVisitCityGrid wndVisitCityGrid;
        private GUIWndGuildCityContainer wndGuildCityContainer;
        /// <summary>
        /// buffInfoList and buffInfoDic both hold CityBuffInfo. In the int-keyed dictionary each
        /// key appears once, so Add throws on a duplicate key and the indexer overwrites it.
        /// </summary>
        private List<CityBuffInfo> buffInfoList;
        private Dictionary<int, CityBuffInfo> buffInfoDic;
        private List<WorldCityInfo> cityInfoList;
        /// <summary>
        /// noVisitCityList holds ints, not WorldCityInfo objects.
        /// </summary>
        private List<int> noVisitCityList;
    }
}
