// The window's own fields that its methods use (the other half of GuiWndSoliderManageGird).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using DG.Tweening;
    using GarvaFen;
    using SLGGame;
    using SLGGame.RefData;

    public partial class GuiWndSoliderManageGird
    {
        private System.Action<long> itemSelectCallback;
        private System.Action<GuiWndSoliderManageItem, int> successCallback;
        private System.Action<GuiWndSoliderManageItem, int> itemUpdateCallback;
        private List<BaseBuildingModel> infoList;
        private long skipId;
        public System.Action<BaseBuildingModel> itemCallback;
    }
}
