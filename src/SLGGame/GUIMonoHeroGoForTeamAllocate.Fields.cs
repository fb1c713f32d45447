// The view's UI fields that its windows use (the other half of GUIMonoHeroGoForTeamAllocate).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroGoForTeamAllocate
    {
        public GUIMonoTeamAllocateItem gUIMonoTeamAllocateItemHero1;
        public GUIMonoTeamAllocateItem gUIMonoTeamAllocateItemHero2;
    }
}
