// The view's UI fields that its windows use (the other half of GUIMonoGuildFlagContainerItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildFlagContainerItem
    {
        public Image imgIcon;
        public Toggle tgSelect;
    }
}
