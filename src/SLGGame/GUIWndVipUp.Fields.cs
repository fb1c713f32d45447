// The window's own fields that its methods use (the other half of GUIWndVipUp).
namespace SLGGame
{
    using GarvaFen;
    using LitJson;
    using SLGGame.RefData;
    using System;
    using UnityEngine;
    using XLua;

    public partial class GUIWndVipUp
    {
        private int vipLevel;
    }
}
