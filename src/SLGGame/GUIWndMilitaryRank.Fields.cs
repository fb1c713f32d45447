// The window's own fields that its methods use (the other half of GUIWndMilitaryRank).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndMilitaryRank
    {
        private int currentId;
        private List<GUIWndMilitaryRankItem> rankItems;
    }
}
