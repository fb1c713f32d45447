// The window's own fields that its methods use (the other half of GUIWndWallHp).
namespace SLGGame
{
    using GarvaFen;
    using DG.Tweening;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;

    public partial class GUIWndWallHp
    {
        private WallBuidlingModel currentModel;
        private int currentCostGold;
        private ScienceItemModel scienceItemModel;
        private float originalRecoverSpeed;
        private int maxDur;
        private int orginNeedTime;
    }
}
