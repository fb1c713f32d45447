// The window's own fields that its methods use (the other half of GUIWndRuneStage).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndRuneStage
    {
        private HeroModule.DataHero hero;
        private RefData.HeroRuneStage item;
        private GUIWndBackpackItem runeActiveItem;
        private GUIWndBackpackItem costGold;
        private bool isEnoughGold;
    }
}
