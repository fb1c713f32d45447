// The view's UI fields that its windows use (the other half of GUIMonoMerchantmanItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMerchantmanItem
    {
        public GUIMonoMerchantmanSubItem normalItem;
        public GUIMonoMerchantmanSubItem specialItem;
    }
}
