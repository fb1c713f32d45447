using System.Collections.Generic;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndActivityShopContainer
    {
        /// <summary> the goods of the shop, one a row </summary>
        private List<FestivalShopDoc> itemInfoList;
    }
}
